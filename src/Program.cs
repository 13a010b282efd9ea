/*
 * Starts the Windows Forms application on an STA thread and runs FormMain with the command-line
 * arguments. It also defines classTestResult4Url, which holds one evaluated URL with its text,
 * title, basic, blank, label and markup counts.
 */
using System;
using System.Windows.Forms;
 
 
namespace KWAH44
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
 
            Application.Run(new FormMain(args));
      
        }
    }

    class classTestResult4Url
    {
        public string evalurl { get; set; }
        public int rtextcnt { get; set; }
        public int titlecnt { get; set; }
        public int basiccnt { get; set; }
        public int blankcnt { get; set; }
        /// <summary>
        /// Declared as float, so the int constructor argument is widened when assigned.
        /// </summary>
        public float labelcnt { get; set; }
        public int markupcnt { get; set; }
        
        public classTestResult4Url(string url, int textcnt, int tcnt, int bascnt, int bncnt, int labcnt, int marku)
        {
            evalurl = url;
            rtextcnt = textcnt;
            titlecnt = tcnt;
            basiccnt = bascnt;
            blankcnt = bncnt;
            labelcnt = labcnt;
            markupcnt = marku;
        }
    }

}
