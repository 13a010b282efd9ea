/*
 * Builds the dialog in code from three group boxes whose rows come from newNumber and newCombo,
 * each of which also adds its caption through newLabel. Controls start from the classOption values
 * read when the dialog is built, and nothing is written back until btnOK_Click. That handler first
 * compares every control with classOption to set dirtyFlag, then stores all eight values and
 * closes with OK. The combo boxes go between a stored string and an item index through Option's
 * get and set methods, so their item order must stay in step with those methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KWAH44
{
    /// <summary>
    /// 점검 설정: the defaults in classOption (default directory, depth, pages, same pages, wait,
    /// JS, encoding, DTD), with the ranges and combo items of FormStartAutos. OK stores them and
    /// sets dirtyFlag when any changed; FormMain then saves them and rebuilds the start page.
    /// Cancel changes nothing.
    /// </summary>
    class FormSetUpOption : Form
    {
        /// <summary>
        /// Stays false unless OK is pressed and at least one of the eight values differs from what
        /// classOption held; a caller reads it after the dialog closes.
        /// </summary>
        public bool dirtyFlag;

        private TextBox tbDirectory;
        private NumericUpDown nUpDownPages;
        private NumericUpDown nUpDownDepth;
        private NumericUpDown nUpDownSamePages;
        private NumericUpDown nUpDownWait;
        private CheckBox cbJsProcess;
        private ComboBox comboBoxEncoding;
        private ComboBox comboBoxDTD;

        public FormSetUpOption(FormMain main)
        {
            // Set before any control is added, so every child that sets no font of its own takes
            // this one as its ambient font.
            this.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));

            // Groups stack at tops 10, 80 and 250 with heights 60, 160 and 90, so each ends before
            // the next begins (70, 240) and the last ends at 340, above the buttons at 352.
            GroupBox gbDir = newGroup("기본 디렉토리(&D)", 10, 60);
            tbDirectory = new TextBox();
            tbDirectory.Name = "tbDirectory";
            tbDirectory.AccessibleName = "기본 디렉토리";
            tbDirectory.Location = new Point(12, 24);
            tbDirectory.Size = new Size(270, 23);
            tbDirectory.Text = classOption._defaultDirectory;
            Button btnDir = new Button();
            btnDir.Name = "btnDir";
            btnDir.Text = "찾기";
            btnDir.Location = new Point(290, 23);
            btnDir.Size = new Size(60, 25);
            btnDir.Click += new EventHandler(this.btnDir_Click);
            gbDir.Controls.Add(tbDirectory);
            gbDir.Controls.Add(btnDir);

            GroupBox gbAuto = newGroup("자동점검 설정(&O)", 80, 160);
            // Each stored value must lie within its min and max, because NumericUpDown.Value
            // throws ArgumentOutOfRangeException otherwise; a stored depth of 0, for example,
            // would keep the dialog from opening.
            nUpDownPages = newNumber(gbAuto, "nUpDownPages", "수집 페이지 수(무제한: 0):", 0, 0, 999999, classOption._size);
            nUpDownDepth = newNumber(gbAuto, "nUpDownDepth", "수집깊이 제한(1~20):", 1, 1, 20, classOption._depth);
            nUpDownSamePages = newNumber(gbAuto, "nUpDownSamePages", "동일 게시판 페이지 수집 수(1~100):", 2, 1, 100, classOption._fsize);
            nUpDownWait = newNumber(gbAuto, "nUpDownWait", "응답 시간(10초~60초):", 3, 10, 60, classOption._waitTime);
            cbJsProcess = new CheckBox();
            cbJsProcess.Name = "cbJsProcess";
            cbJsProcess.Text = "JS 주소 수집";
            // The check box takes the fifth row: 22 + 4 * 26 = 126, under the number rows at 22,
            // 48, 74 and 100.
            cbJsProcess.Location = new Point(12, 126);
            cbJsProcess.AutoSize = true;
            cbJsProcess.Checked = classOption._JsProcess;
            gbAuto.Controls.Add(cbJsProcess);

            GroupBox gbCode = newGroup("소스 기본 인코딩/DTD 설정", 250, 90);
            // The index passed in must be 0 to 2, or -1 for no selection, since
            // ComboBox.SelectedIndex throws on any other value.
            comboBoxEncoding = newCombo(gbCode, "comboBoxEncoding", "적용 인코딩:", 0, new object[] {
                "KSC_5601/EUC-KR(한국어)",
                "UTF-8(unicode-worldwide)",
                "UTF-16(unicode-worldwide)"}, Option.getEncodingIndex(classOption._defaultEncoding));
            comboBoxDTD = newCombo(gbCode, "comboBoxDTD", "적용 DTD 형식:", 1, new object[] {
                "HTML 4.01",
                "XHTML 1.0/XHTML1.1",
                "HTML 5"}, Option.getDTD(classOption._defaultDTD));

            Button btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = "확인";
            btnOK.Location = new Point(200, 352);
            btnOK.Size = new Size(75, 27);
            // OK has no DialogResult of its own, so the handler can store the values before it
            // closes the dialog; Cancel has DialogResult.Cancel and closes it without running any
            // code.
            btnOK.Click += new EventHandler(this.btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "취소";
            btnCancel.Location = new Point(285, 352);
            btnCancel.Size = new Size(75, 27);
            btnCancel.DialogResult = DialogResult.Cancel;

            this.Controls.Add(gbDir);
            this.Controls.Add(gbAuto);
            this.Controls.Add(gbCode);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(380, 392);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "점검 설정";
        }

        GroupBox newGroup(string text, int top, int height)
        {
            GroupBox gb = new GroupBox();
            gb.Text = text;
            gb.Location = new Point(10, top);
            gb.Size = new Size(360, height);
            return gb;
        }

        // One labelled row of a group: row 0 starts under the group's title.
        NumericUpDown newNumber(GroupBox gb, string name, string text, int row, int min, int max, int value)
        {
            NumericUpDown n = new NumericUpDown();
            n.Name = name;
            n.AccessibleName = text;
            n.Minimum = min;
            n.Maximum = max;
            n.Value = value;
            n.Location = new Point(260, 22 + row * 26);
            n.Size = new Size(80, 23);
            gb.Controls.Add(newLabel(text, row));
            gb.Controls.Add(n);
            return n;
        }

        ComboBox newCombo(GroupBox gb, string name, string text, int row, object[] items, int index)
        {
            ComboBox cb = new ComboBox();
            cb.Name = name;
            cb.AccessibleName = text;
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            cb.Items.AddRange(items);
            cb.SelectedIndex = index;
            // Combo rows are 28 apart while labels step 26, so row 1 puts the combo at y 50 and
            // its label at 51, and row 0 gives 22 and 25.
            cb.Location = new Point(130, 22 + row * 28);
            cb.Size = new Size(210, 23);
            gb.Controls.Add(newLabel(text, row));
            gb.Controls.Add(cb);
            return cb;
        }

        Label newLabel(string text, int row)
        {
            Label lb = new Label();
            lb.Text = text;
            lb.AutoSize = true;
            lb.Location = new Point(12, 25 + row * 26);
            return lb;
        }

        private void btnDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // The trimmed text is the starting folder; a cancelled browse leaves the text as it
            // was.
            fbd.SelectedPath = tbDirectory.Text.Trim();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                tbDirectory.Text = fbd.SelectedPath.Trim();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string directory = tbDirectory.Text.Trim();
            string encoding = Option.setEncoding(comboBoxEncoding.SelectedIndex);
            string dtd = Option.setDTD(comboBoxDTD.SelectedIndex);

            // Worked out before the writes below, since afterwards every classOption field would
            // equal its control. The int casts lose nothing, as the NumericUpDowns keep the
            // default of no decimal places.
            dirtyFlag = directory != classOption._defaultDirectory
                || (int)nUpDownDepth.Value != classOption._depth
                || (int)nUpDownPages.Value != classOption._size
                || (int)nUpDownSamePages.Value != classOption._fsize
                || (int)nUpDownWait.Value != classOption._waitTime
                || cbJsProcess.Checked != classOption._JsProcess
                || encoding != classOption._defaultEncoding
                || dtd != classOption._defaultDTD;

            if (directory != classOption._defaultDirectory)
            {
                // Projects are then looked up in the new folder, as after a restart.
                classOption._currentDirectory = directory;
            }
            // All eight values are written whether or not they changed, so only dirtyFlag tells
            // the caller that something did.
            classOption._defaultDirectory = directory;
            classOption._depth = (int)nUpDownDepth.Value;
            classOption._size = (int)nUpDownPages.Value;
            classOption._fsize = (int)nUpDownSamePages.Value;
            classOption._waitTime = (int)nUpDownWait.Value;
            classOption._JsProcess = cbJsProcess.Checked;
            classOption._defaultEncoding = encoding;
            classOption._defaultDTD = dtd;

            // Setting DialogResult closes the modal dialog with OK even when nothing changed.
            this.DialogResult = DialogResult.OK;
        }
    }
}
