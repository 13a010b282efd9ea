// SKELETON: signatures only, to be written (issue 3).
using System.Collections.Generic;
using System.Windows.Forms;

namespace KWAH44
{
    class Project
    {
        public string projectFileName;
        public bool optionRemote;
        public string stdURL;
        public List<string> includeURLs = new List<string>();
        public List<string[]> excludeURLs = new List<string[]>();
        public int optionDepth, optionNoOfPages, optionNoOfSamePages, optionWaitTime;
        public bool optionJsProcess;
        public string optionEncoding, optionDTD;
    }

    class BatchJob
    {
        public string batchFileName;
        public List<string[]> projectLists = new List<string[]>();
        public int optionDepth, optionNoOfPages, optionNoOfSamePages, optionWaitTime;
        public bool optionJsProcess;
    }

    class classProjBatchFile
    {
        public void saveProject(string fileName, string version, string stdUrl, ListBox includeURLs, CheckedListBox excludeURLs,
                                NumericUpDown depth, NumericUpDown pages, NumericUpDown samePages, NumericUpDown wait,
                                bool remote, bool jsProcess, string encoding, string dtd) { }
        public Project getProject(string fileName) { return null; }
        public bool saveBatchJob(string fileName, string version, string batchName, ListView projects,
                                 NumericUpDown depth, NumericUpDown pages, NumericUpDown samePages, NumericUpDown wait,
                                 bool start, bool jsProcess, string encoding, string dtd) { return false; }
        public BatchJob getBatchJob(string fileName) { return null; }
        public int getVersionNumber(string directory) { return 1; }
        public bool renameDirectory(string directory, int number) { return false; }
    }
}
