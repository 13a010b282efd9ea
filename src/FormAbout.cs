/*
 * Builds the whole dialog in code, with no designer file: two auto-sized labels that both read
 * ClassVersion.getProgramVersion, and one button, on a fixed-size window that cannot be resized,
 * minimised or maximised.
 */
using System.Drawing;
using System.Windows.Forms;
using CommonLib;

namespace KWAH44
{
    /// <summary>
    /// 정보 dialog: the program's title as FormMain shows it and its version; OK closes it.
    /// </summary>
    class FormAbout : Form
    {
        public FormAbout()
        {
            Label lbTitle = new Label();
            lbTitle.Text = "K-WAH " + ClassVersion.getProgramVersion();
            lbTitle.Font = new Font("맑은 고딕", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            lbTitle.Location = new Point(20, 20);
            lbTitle.AutoSize = true;

            Label lbText = new Label();
            lbText.Text = "웹 접근성 자동 평가 도구\r\n버전 " + ClassVersion.getProgramVersion();
            lbText.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lbText.Location = new Point(22, 60);
            lbText.AutoSize = true;

            Button btnOK = new Button();
            btnOK.Text = "확인";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(200, 110);
            btnOK.Size = new Size(75, 25);

            this.Controls.Add(lbTitle);
            this.Controls.Add(lbText);
            this.Controls.Add(btnOK);
            // The one button is both AcceptButton and CancelButton, so a click, Enter or Esc each
            // close the dialog through the button's DialogResult, and the result is OK in every
            // case.
            this.AcceptButton = btnOK;
            this.CancelButton = btnOK;
            this.ClientSize = new Size(290, 150);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            // CenterParent takes effect when the dialog is shown with an owner, as with ShowDialog
            // from a parent form.
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "K-WAH4.4 정보";
        }
    }
}
