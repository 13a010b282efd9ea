namespace KWAH44
{
    /// <summary>
    /// How a project or batch list is opened, and the codes of the encoding and DTD options: each
    /// code stands at the index of its item in FormStartAutos' comboBoxEncoding and comboBoxDTD.
    /// </summary>
    public class Option
    {
        public enum OpenMode { _OPEN, _EDIT, _RESULT, _DELETE }

        static readonly string[] encodings = { "euc-kr", "utf-8", "utf-16" };
        static readonly string[] dtds = { "HTML4", "XHTML", "HTML5" };

        public static int getEncodingIndex(string code)
        {
            return indexOf(encodings, code);
        }

        public static string setEncoding(int index)
        {
            return codeAt(encodings, index);
        }

        public static int getDTD(string code)
        {
            return indexOf(dtds, code);
        }

        public static string setDTD(int index)
        {
            return codeAt(dtds, index);
        }

        // An unknown code gives the first item.
        static int indexOf(string[] codes, string code)
        {
            int index = System.Array.IndexOf(codes, code);
            return index < 0 ? 0 : index;
        }

        // An index outside the list, such as the -1 of a typed combo text, gives the first code.
        static string codeAt(string[] codes, int index)
        {
            return (index < 0 || index >= codes.Length) ? codes[0] : codes[index];
        }
    }

    class DebugFlag
    {
        public static bool debug = false;
    }
}
