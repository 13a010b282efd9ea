namespace KWAH44
{
    /// <summary>One row of the summary report: its label, item count, error count, rate and errors per item.</summary>
    class classTestResult4Summary
    {
        public string errType;
        public string total;
        public string error;
        public string per;
        public string page;
    }
}
