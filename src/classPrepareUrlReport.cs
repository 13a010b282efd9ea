// SKELETON: signatures only, to be written (issue 5).
namespace KWAH44
{
    class classPrepareUrlReport
    {
        public classPrepareUrlReport(string path, string programDir) { }

        public string produceUrlReport() { return ""; }
    }
}
