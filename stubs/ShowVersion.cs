// Stand-in for ShowVersion, an outside library of the program's maker that can't be had here: its
// version window talks to the maker's update service, which is not here either, so this window
// only shows the version installed (the entry program's name and version) and closes.
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ShowVersion
{
    public class FormVersion : Form
    {
        public FormVersion()
        {
            Assembly program = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            AssemblyName name = program.GetName();

            Label lbVersion = new Label();
            lbVersion.Text = "설치된 버전: " + name.Name + " " + name.Version.Major + "." + name.Version.Minor
                           + "\r\n(버전 " + name.Version + ")";
            lbVersion.Location = new Point(20, 20);
            lbVersion.AutoSize = true;

            Button btnClose = new Button();
            btnClose.Text = "닫기";
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Location = new Point(185, 80);
            btnClose.Size = new Size(75, 25);

            this.Controls.Add(lbVersion);
            this.Controls.Add(btnClose);
            this.AcceptButton = btnClose;
            this.CancelButton = btnClose;
            this.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.ClientSize = new Size(275, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "버전 관리";
        }
    }
}
