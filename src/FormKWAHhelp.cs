using System;
using System.IO;
using System.Windows.Forms;

namespace KWAH44
{
    /// <summary>
    /// The help tab's view: the help text shipped beside the program (help.txt) in a read-only
    /// text box.
    /// </summary>
    class FormKWAHhelp : UserControl
    {
        private TextBox tbHelp;

        public FormKWAHhelp()
        {
            tbHelp = new TextBox();
            tbHelp.Name = "tbHelp";
            tbHelp.AccessibleName = "K-WAH4.4 도움말";
            tbHelp.Multiline = true;
            tbHelp.ReadOnly = true;
            tbHelp.ScrollBars = ScrollBars.Vertical;
            tbHelp.BackColor = System.Drawing.SystemColors.Window;
            tbHelp.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            tbHelp.Dock = DockStyle.Fill;
            // Lines takes the file's lines whatever its line ends, so the box shows them on Windows
            // and under Mono alike.
            tbHelp.Lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help.txt"));
            this.Controls.Add(tbHelp);
        }
    }
}
