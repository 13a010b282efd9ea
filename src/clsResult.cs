/*
 * Holds result counts as arrays with fixed sizes: 20 slots for the item and error counts and 6 for
 * the summary strings. urlResult is an instance per URL, while ProjectResultData and
 * PageResultData keep one project's and one page's data in static fields.
 */
using System.Collections;

namespace KWAH44
{
    // ====================================================
    // urlResult
    // ====================================================
    class urlResult
    {
        public string url;
        public string dir;
        /// <summary>
        /// The sizes match the arrays of the same names in the static classes below.
        /// </summary>
        public int[] pgItems = new int[20];
        public int[] pgErrors = new int[20];
        public string[] totalItemsOfSummary = new string[6];
        public string[] totalErrorsOfSummary = new string[6];
    }

    // ====================================================
    // ProjectResultData
    // ====================================================
    class ProjectResultData
    {
        /// <summary>
        /// Static fields are shared across the whole process, and nothing here resets them, so
        /// loading a new project has to overwrite or clear each one.
        /// </summary>
        public static string stdUrl;
        public static ArrayList page = new ArrayList();
        public static int[] totalItems = new int[20];
        public static int[] totalErrors = new int[20];
        public static string[] totalItemsOfSummary = new string[6];
        public static string[] totalErrorsOfSummary = new string[6];
        public static ArrayList urlList = new ArrayList();
        public static ArrayList dirList = new ArrayList();
    }

    // ====================================================
    // PageResultData
    // ====================================================
    class PageResultData
    {
        /// <summary>
        /// The untyped ArrayLists lineNum and errType carry no element type, so readers must cast
        /// whatever was stored.
        /// </summary>
        public static string url = "";
        public static string dir = "";
        public static int[] pgItems = new int[20];
        public static int[] pgErrors = new int[20];
        public static string[] totalItemsOfSummary = new string[6];
        public static string[] totalErrorsOfSummary = new string[6];
        public static ArrayList lineNum = new ArrayList();
        public static ArrayList errType = new ArrayList();
    }
}
