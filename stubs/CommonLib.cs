// Stand-in for CommonLib, an outside library of the program's maker that can't be had here: only
// the two members the program calls, written from their callers.
using System.Reflection;

namespace CommonLib
{
    public class ClassVersion
    {
        /// <summary>The program's version, major.minor, from the entry assembly ("4.4").</summary>
        public static string getProgramVersion()
        {
            Assembly program = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            System.Version v = program.GetName().Version;
            return v.Major + "." + v.Minor;
        }
    }

    public class HttpLib
    {
        /// <summary>Puts "http://" before an address that starts with neither http:// nor https://.</summary>
        public static string addHTTP_S(string url)
        {
            string lower = url.ToLowerInvariant();
            if (lower.StartsWith("http://") || lower.StartsWith("https://"))
            {
                return url;
            }
            return "http://" + url;
        }
    }
}
