using System.IO;

namespace KWAH44
{
    /// <summary>
    /// Older versions kept each project as a flat &lt;name&gt;.xml (a batch job as &lt;name&gt;.bml)
    /// in the project directory; this version keeps each in its own folder.
    /// </summary>
    class ClassNewVersion
    {
        /// <summary>
        /// Moves every &lt;directory&gt;/&lt;name&gt;&lt;extension&gt; into its folder (&lt;name&gt;, or
        /// _&lt;name&gt; for a ".bml" batch job) as fileName, unless that folder already has one.
        /// Returns "" or the text of what could not be moved. A missing directory has nothing to
        /// move, and the lists show it empty.
        /// </summary>
        public static string findFiles4OldVersion(string directory, string extension, string fileName)
        {
            if (!Directory.Exists(directory))
            {
                return "";
            }

            string[] oldFiles;
            try
            {
                oldFiles = Directory.GetFiles(directory, "*" + extension);
            }
            catch
            {
                return directory + "을(를) 읽을 수 없습니다.";
            }

            string errors = "";
            foreach (string oldFile in oldFiles)
            {
                string name = Path.GetFileNameWithoutExtension(oldFile);
                if (extension == ".bml")
                {
                    name = BatchFileNameLib.addUnderScore(name);
                }
                string folder = Path.Combine(directory, name);
                string newFile = Path.Combine(folder, fileName);
                if (File.Exists(newFile))
                {
                    continue;
                }
                try
                {
                    Directory.CreateDirectory(folder);
                    File.Move(oldFile, newFile);
                }
                catch
                {
                    errors += "이전 버전의 파일 " + oldFile + "을(를) " + newFile + "(으)로 옮길 수 없습니다.\n";
                }
            }
            return errors;
        }
    }
}
