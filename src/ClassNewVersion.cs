// SKELETON: signatures only, to be written (issue 3).
namespace KWAH44
{
    class ClassNewVersion
    {
        public static string findFiles4OldVersion(string directory, string extension, string fileName) { return ""; }
    }
}
