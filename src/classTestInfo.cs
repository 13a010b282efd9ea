/*
 * Holds a test's date, page size and standard URL as plain string properties.
 */
namespace KWAH44
{
    // ====================================================
    // classTestInfo
    // ====================================================   
    class classTestInfo
    {
        public string date{ get; set; }             // Test Date
        public string pageSize{ get; set; }         // Page Size
        public string stdUrl { get; set; }          // 표준 URL
    }
}
