// SKELETON: signatures only, to be written (issue 4).
using System.Windows.Forms;

namespace NADLL44
{
    public class FormAutoCheckWeb : Form
    {
        public FormAutoCheckWeb(string defaultDir, string prjName, bool batchFlag, bool debug) { }

        public string getProjectDirectory() { return ""; }
        public string getProjectFileName() { return ""; }
        public string getBatchDirectory() { return ""; }
        public string getBatchFileName() { return ""; }
    }

    public class FormAutoCheckFile : Form
    {
        public FormAutoCheckFile(string currentDir, string prjName, bool debug) { }

        public string getProjectDirectory() { return ""; }
        public string getProjectFileName() { return ""; }
    }
}
