// SKELETON: signatures only, to be written (issue 3).
namespace KWAH44
{
    class classOption
    {
        public static string _defaultDirectory = "";
        public static string _currentDirectory = "";
        public static string _projectName = "";
        public static string _batchName = "";
        public static int _depth = 1;
        public static int _size = 0;
        public static int _fsize = 1;
        public static int _waitTime = 10;
        public static bool _JsProcess = false;
        public static string _defaultEncoding = "euc-kr";
        public static string _defaultDTD = "HTML4";

        /// <summary>The folder of option.ini and recent.txt: KWAH44 under the user's application data.</summary>
        public static string optionFolder()
        {
            return System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "KWAH44");
        }

        public void loadOption() { }
        public void saveOption() { }
    }
}
