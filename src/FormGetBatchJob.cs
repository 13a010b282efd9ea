/*
 * Shows a fixed dialog that lists the batch jobs found as underscore-prefixed subdirectories of
 * the current or default directory, and either returns the chosen job's batchjob.xml path or
 * deletes the checked job directories. The mode passed to the constructor decides the button
 * caption, whether items have checkboxes, and whether double-click does anything. Opening builds
 * the list through initializeListview, which fills it from disk and preselects the last used batch
 * name. In delete mode the dialog stays open, and the list is rebuilt after each delete pass.
 * Callers read the result through getBatchJobName after the dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace KWAH44
{
    // ====================================================
    // FormGetBatchJob
    // ====================================================   
    public class FormGetBatchJob : Form
    {
        private IContainer components;
        private ListView lst_View;
        private Button btnOpenProject;
        private Button btnClose;
        private Button btn_Path;
        private TextBox txt_Dir;
        private Label lbl_Dir;
        /// <summary>
        /// Set once in the constructor and never changed; every later branch between open/result
        /// behaviour and delete behaviour reads it.
        /// </summary>
        private Option.OpenMode openBatchJobFlag;
        /// <summary>
        /// Full path of the chosen job's batchjob.xml, or an empty string when the selection failed
        /// validation; it stays null if the dialog closed without choosing.
        /// </summary>
        private string batchFileName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormGetBatchJob));
            lst_View = new ListView();
            btn_Path = new Button();
            txt_Dir = new TextBox();
            lbl_Dir = new Label();
            btnOpenProject = new Button();
            btnClose = new Button();
            SuspendLayout();
            // 
            // lst_View
            // 
            lst_View.AccessibleName = "배치작업 목록";
            lst_View.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lst_View.Location = new Point(12, 43);
            lst_View.Name = "lst_View";
            lst_View.Size = new Size(318, 197);
            lst_View.TabIndex = 30;
            lst_View.UseCompatibleStateImageBehavior = false;
            lst_View.DoubleClick += new EventHandler(lst_View_DoubleClick);
            // 
            // btn_Path
            // 
            btn_Path.Location = new Point(336, 11);
            btn_Path.Name = "btn_Path";
            btn_Path.Size = new Size(75, 23);
            btn_Path.TabIndex = 20;
            btn_Path.Text = "찾기";
            btn_Path.UseVisualStyleBackColor = true;
            btn_Path.Visible = false;
            btn_Path.Click += new EventHandler(btnPath_Click);
            // 
            // txt_Dir
            // 
            txt_Dir.AccessibleName = "경로";
            txt_Dir.Location = new Point(55, 12);
            txt_Dir.Name = "txt_Dir";
            txt_Dir.ReadOnly = true;
            txt_Dir.Size = new Size(275, 21);
            txt_Dir.TabIndex = 10;
            txt_Dir.TextChanged += new EventHandler(txt_Dir_TextChanged);
            // 
            // lbl_Dir
            // 
            lbl_Dir.AutoSize = true;
            lbl_Dir.Location = new Point(18, 17);
            lbl_Dir.Name = "lbl_Dir";
            lbl_Dir.Size = new Size(33, 12);
            lbl_Dir.TabIndex = 18;
            lbl_Dir.Text = "경로:";
            // 
            // btnOpenProject
            // 
            btnOpenProject.Location = new Point(336, 43);
            btnOpenProject.Name = "btnOpenProject";
            btnOpenProject.Size = new Size(75, 23);
            btnOpenProject.TabIndex = 40;
            btnOpenProject.Text = "열기(&O)";
            btnOpenProject.UseVisualStyleBackColor = true;
            btnOpenProject.Click += new EventHandler(btnOpenProject_Click);
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(336, 79);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 23);
            btnClose.TabIndex = 50;
            btnClose.Text = "닫기(&C)";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // FormGetBatchJob
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(420, 252);
            Controls.Add(btnClose);
            Controls.Add(btnOpenProject);
            Controls.Add(btn_Path);
            Controls.Add(txt_Dir);
            Controls.Add(lbl_Dir);
            Controls.Add(lst_View);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormGetBatchJob";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "배치작업 열기";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// InitializeComponent must run before the caption overrides below, or the designer
        /// defaults would overwrite them.
        /// </summary>
        public FormGetBatchJob(Option.OpenMode _openBFlag)
        {
            openBatchJobFlag = _openBFlag;
            InitializeComponent();
            if (_openBFlag == Option.OpenMode._DELETE)
            {
                Text = "배치 작업 삭제";
                btnOpenProject.Text = "삭제";
            }
            else
            {
                Text = "배치 작업 선택";
                btnOpenProject.Text = "열기";
            }
            // Starts in the current directory and falls back to the default directory only when
            // the current one is an empty string.
            txt_Dir.Text = classOption._currentDirectory == "" ? 
                                classOption._defaultDirectory : classOption._currentDirectory;
            lst_View.View = View.Details;

            // A non-empty return is treated as an error message; it is shown, but the list is
            // still built afterwards.
            string msg = ClassNewVersion.findFiles4OldVersion(txt_Dir.Text.Trim(), ".bml", "batchjob.xml");
            if (msg != "")
                MessageBox.Show(msg, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);

            initializeListview(txt_Dir.Text);
        }

        /// <summary>
        /// Meaningful only after the dialog returned OK; the caller must still treat an empty
        /// string as no valid job.
        /// </summary>
        public string getBatchJobName()
        {
            return batchFileName;
        }

        private void initializeListview(string batchDir)
        {
            // Clear also removes the columns, so the single column is added again on every
            // rebuild, including the one after deletions.
            lst_View.Clear();
            lst_View.LabelEdit = false;
            lst_View.CheckBoxes = openBatchJobFlag == Option.OpenMode._DELETE;
            lst_View.FullRowSelect = true;
            lst_View.Columns.Add("배치 작업 이름", 220, HorizontalAlignment.Left);
            findBatchJobDirectories(batchDir.Trim());
            selectList_ViewItem(classOption._batchName);
        }

        private void findBatchJobDirectories(string dirStr)
        {
            DirectoryInfo batchDir;

            try
            {
                // Only subdirectories whose names start with an underscore count as batch jobs;
                // their names are shown through removeUnderScore. Any exception, such as a missing
                // or unreadable directory, is swallowed and leaves the list empty or partly
                // filled.
                foreach (string eachDir in Directory.GetDirectories(dirStr, "_*"))
                {
                    batchDir = new DirectoryInfo(eachDir);
                    ListViewItem tmpItem = new ListViewItem(BatchFileNameLib.removeUnderScore(batchDir.Name), 0);
                    lst_View.Items.Add(tmpItem);
                }
            }
            catch { }
        }

        private void selectList_ViewItem(string batName)
        {
            int i;
            for (i = 0; i < lst_View.Items.Count; i++)
            {
                if (lst_View.Items[i].Text == batName)
                {
                    lst_View.Items[i].Selected = true;
                    break;
                }
            }

            // If nothing matched, the loop leaves i equal to Count, so the first item is selected
            // instead. For example, with items A and B and the name C, i ends at 2 and A is
            // selected; an empty list selects nothing.
            if (i == lst_View.Items.Count && lst_View.Items.Count > 0)
            {
                lst_View.Items[0].Selected = true;
            }
        }

        private void txt_Dir_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Counts the checked items first. With more than one checked, Yes deletes them all without
        /// further prompts, No asks about each one, and Cancel deletes nothing. Exactly one checked
        /// gives a single prompt, and none gives a warning. An Abort in removeDirectory stops the
        /// remaining deletes.
        /// </summary>
        private void deleteBatchDirectories(string batchJobDir)
        {
            int i;
            int nchecked = 0;

            for (i = 0; i < lst_View.Items.Count; i++)
            {
                if (lst_View.Items[i].Checked == true)
                    nchecked++;
            }

            if (nchecked > 1)
            {
                DialogResult dResult = MessageBox.Show("선택한 배치작업을 모두 삭제하시겠습니까?", "주의",
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dResult == DialogResult.Yes)
                {
                    for (i = 0; i < lst_View.Items.Count; i++)
                    {
                        if (lst_View.Items[i].Checked == true)
                        {
                            string selBatch = lst_View.Items[i].Text;
                            // The displayed name had its underscore removed, so addUnderScore is
                            // applied to get back the directory name on disk.
                            string tmpDir = Path.Combine(batchJobDir, BatchFileNameLib.addUnderScore(selBatch));
                            if (!removeDirectory(tmpDir, selBatch))
                                break;
                        }
                    }
                }
                else if (dResult == DialogResult.No)
                {
                    for (i = 0; i < lst_View.Items.Count; i++)
                    {
                        if (lst_View.Items[i].Checked == true)
                        {
                            string selBatch = lst_View.Items[i].Text;
                            dResult = MessageBox.Show(selBatch + "를(을) 삭제하시겠습니까?", "주의",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dResult == DialogResult.Yes)
                            {
                                string tmpDir = Path.Combine(batchJobDir, BatchFileNameLib.addUnderScore(selBatch));
                                if (!removeDirectory(tmpDir, selBatch))
                                    break;
                            }
                        }
                    }
                }
            }
            else if (nchecked > 0)
            {
                for (i = 0; i < lst_View.Items.Count; i++)
                {
                    if (lst_View.Items[i].Checked == true)
                    {
                        string selBatch = lst_View.Items[i].Text;
                        DialogResult dResult = MessageBox.Show(selBatch + "를(을) 삭제하시겠습니까?", "주의",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dResult == DialogResult.Yes)
                        {
                            string tmpDir = Path.Combine(batchJobDir, BatchFileNameLib.addUnderScore(selBatch));
                            if (!removeDirectory(tmpDir, selBatch))
                                break;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("삭제할 배치작업을 선택하십시오.", "주의",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Runs on every path, including cancel and abort, so deleted jobs disappear and all
            // checks are cleared.
            initializeListview(batchJobDir);
        }

        /// <summary>
        /// Retry tries the delete again; false (Abort) stops the remaining deletes.
        /// </summary>
        private bool removeDirectory(string directory, string shortDir)
        {
            try
            {
                DirectoryInfo _dirInfo = new DirectoryInfo(directory);
                // Only the top directory's attributes are reset; files and subdirectories inside
                // keep theirs.
                _dirInfo.Attributes = FileAttributes.Normal;
                Directory.Delete(directory, true);
            }
            catch
            {
                DialogResult dResult = MessageBox.Show("프로젝트 디렉토리 " + shortDir + "가(이) 삭제되지 못했습니다.", "확인",
                                    MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Warning);
                // Each Retry recurses, so repeated retries nest until the delete succeeds or the
                // user picks Abort or Ignore. Ignore returns true, so the caller moves on to the
                // next checked job.
                if (dResult == DialogResult.Retry)
                    return removeDirectory(directory, shortDir);
                return dResult != DialogResult.Abort;
            }
            return true;
        }

        private void btnPath_Click(object sender, EventArgs e)
        {
        }

        private void btnOpenProject_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK even when getBatchDirectoryName returned an empty string
            // after its warning.
            if (openBatchJobFlag == Option.OpenMode._OPEN || openBatchJobFlag == Option.OpenMode._RESULT)
            {
                batchFileName = getBatchDirectoryName(txt_Dir.Text.Trim());
                DialogResult = DialogResult.OK;
                Close();
            }
            else if (openBatchJobFlag == Option.OpenMode._DELETE)
            {
                deleteBatchDirectories(txt_Dir.Text.Trim());
                // None keeps the modal dialog open so the user can see the refreshed list and
                // delete more.
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// The loop does not break, so when several items are selected, the last one wins. The path
        /// is built as batchDir, then the underscored name, then batchjob.xml. If nothing is
        /// selected or that file does not exist, a warning is shown and an empty string is
        /// returned.
        /// </summary>
        private string getBatchDirectoryName(string batchDir)
        {
            int i;
            string retString = "";
            for (i = 0; i < lst_View.Items.Count; i++)
            {
                if (lst_View.Items[i].Selected)
                {
                    retString = lst_View.Items[i].Text;
                }
            }
            string tmpDir = Path.Combine(batchDir, BatchFileNameLib.addUnderScore(retString));
            string tmpFile = Path.Combine(tmpDir, "batchjob.xml");
            if ((retString == "") || (!File.Exists(tmpFile)))
            {
                MessageBox.Show(retString + "은(는) 잘못된 배치작업 이름입니다.", "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return "";
            }

            return tmpFile;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void lst_View_DoubleClick(object sender, EventArgs e)
        {
            // In delete mode a double-click does nothing, so deletion only happens through the
            // button and its confirmations.
            if (openBatchJobFlag == Option.OpenMode._OPEN || openBatchJobFlag == Option.OpenMode._RESULT)
            {
                batchFileName = getBatchDirectoryName(txt_Dir.Text.Trim());
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
