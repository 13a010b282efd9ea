using System;
using System.Collections.Generic;
using System.IO;

namespace KWAH44
{
    /// <summary>
    /// The program's settings, shared through static fields, and their options file (option.ini:
    /// key=value lines in optionFolder()). A missing file or key keeps the default, which always
    /// lies inside the ranges of FormStartAutos' NumericUpDown controls.
    /// </summary>
    class classOption
    {
        public static string _defaultDirectory = "";
        public static string _currentDirectory = "";
        public static string _projectName = "";
        public static string _batchName = "";
        public static int _depth = 2;
        public static int _size = 50;
        public static int _fsize = 10;
        public static int _waitTime = 10;
        public static bool _JsProcess = false;
        public static string _defaultEncoding = "utf-8";
        public static string _defaultDTD = "HTML4";

        /// <summary>The folder of option.ini and recent.txt: KWAH44 under the user's application data.</summary>
        public static string optionFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "KWAH44");
        }

        public void loadOption()
        {
            Dictionary<string, string> keys = new Dictionary<string, string>();
            try
            {
                foreach (string line in File.ReadAllLines(Path.Combine(optionFolder(), "option.ini")))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                    {
                        keys[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                    }
                }
            }
            catch
            {
                // No options file yet: the defaults stay.
            }

            string value;
            if (keys.TryGetValue("DefaultDirectory", out value)) _defaultDirectory = value;
            _depth = readInt(keys, "Depth", _depth, 1, 20);
            _size = readInt(keys, "Size", _size, 0, 999999);
            _fsize = readInt(keys, "FSize", _fsize, 1, 100);
            _waitTime = readInt(keys, "WaitTime", _waitTime, 10, 60);
            bool js;
            if (keys.TryGetValue("JsProcess", out value) && bool.TryParse(value, out js)) _JsProcess = js;
            if (keys.TryGetValue("Encoding", out value)) _defaultEncoding = Option.setEncoding(Option.getEncodingIndex(value));
            if (keys.TryGetValue("DTD", out value)) _defaultDTD = Option.setDTD(Option.getDTD(value));
        }

        public void saveOption()
        {
            try
            {
                Directory.CreateDirectory(optionFolder());
                File.WriteAllLines(Path.Combine(optionFolder(), "option.ini"), new string[] {
                    "DefaultDirectory=" + _defaultDirectory,
                    "Depth=" + _depth,
                    "Size=" + _size,
                    "FSize=" + _fsize,
                    "WaitTime=" + _waitTime,
                    "JsProcess=" + _JsProcess,
                    "Encoding=" + _defaultEncoding,
                    "DTD=" + _defaultDTD });
            }
            catch
            {
                // The settings stay in memory for this run when the file can't be written.
            }
        }

        // A value that is missing, not a number or outside the control's range keeps the default.
        static int readInt(Dictionary<string, string> keys, string key, int current, int min, int max)
        {
            string value;
            int n;
            if (keys.TryGetValue(key, out value) && int.TryParse(value, out n) && n >= min && n <= max)
            {
                return n;
            }
            return current;
        }
    }
}
