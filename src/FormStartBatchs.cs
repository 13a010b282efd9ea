/*
 * Builds and edits a batch job: a batch name, a list of project-name/URL rows, and crawl options,
 * with an embedded browser to preview a URL. The constructor fills the controls with defaults from
 * classOption, then, when given a batch file name, overwrites them with the job loaded through
 * classProjBatchFile. While the constructor runs, firstPath suppresses dirty marking, so only
 * later user edits count as changes. Start validates the input, saves batchjob.xml into a
 * directory built from the batch name, sets batchFlag, remoteFlag and classOption fields for the
 * caller, and returns OK. Close offers to save pending changes and returns Cancel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CommonLib;
using webBrowser;


namespace KWAH44
{
    public partial class FormStartBatchs : Form
    {
        private BatchFileNameLib _CFileName = new BatchFileNameLib();
        /// <summary>
        /// Does the loading and saving of batch jobs. Both the constructor and saveCurrentBatchJob
        /// go through this one instance.
        /// </summary>
        private classProjBatchFile _CPrjBatch = new classProjBatchFile();
        /// <summary>
        /// True while the constructor fills the controls. Their TextChanged, ValueChanged and
        /// CheckedChanged handlers still fire then, and setDirtyFlag ignores them.
        /// </summary>
        private bool firstPath = true;

        private browserFormControl webBrowser1;
        /// <summary>
        /// Set by any user edit after construction. Cleared only in btnClose_Click after the save
        /// prompt.
        /// </summary>
        private bool dirtyFlag;
        /// <summary>
        /// Row count right after a load. It stays 0 for a new batch, so any added row makes
        /// isModified true.
        /// </summary>
        private int  countOfBatchJob;

        public FormStartBatchs(FormMain webm, string batchFileName)
        {
            InitializeComponent();

            // The three hidden text boxes are handed to the browser control. tb1's TextChanged
            // handler below copies its text into tbURL.
            webBrowser1 = new browserFormControl(tb1, tb2, tb3);
            splitContainer1.Panel2.Controls.Add(webBrowser1);
            webBrowser1.Dock = DockStyle.Fill;
            webBrowser1.Refresh();

            initFormValues();

            // An empty name means a new batch, so only the defaults from initFormValues apply. A
            // load that returns null also leaves those defaults.
            if(batchFileName != "")
            {
                BatchJob batchJob = _CPrjBatch.getBatchJob(batchFileName);
                if (batchJob != null)
                {
                    // loadFormValues derives the batch name from this path, so it must be set on
                    // the loaded object first.
                    batchJob.batchFileName = batchFileName; 
                    loadFormValues(batchJob);
                }
            }
            firstPath = false;
        }

        private void loadFormValues(BatchJob obj)
        {
            // Takes the folder that holds the file, then that folder's own name. For
            // "...\X\batchjob.xml", fileDir ends in "\X" and dirName is "X", which
            // removeUnderScore then turns into the shown name.
            string fileDir = Path.GetDirectoryName(obj.batchFileName);
            string dirName = Path.GetFileName(fileDir);
            tbBatchName.Text = BatchFileNameLib.removeUnderScore(dirName);

            // Each entry holds the project name at index 0 and its URL at index 1, which become
            // the two columns.
            foreach (string[] p in obj.projectLists)
            {
                ListViewItem item = new ListViewItem(p[0], 0);
                item.SubItems.Add(p[1]);
                lvBatchJob.Items.Add(item);
            }

            // Baseline for isModified: closing asks to save only when dirtyFlag is set or the row
            // count differs from this.
            countOfBatchJob = lvBatchJob.Items.Count;

            // NumericUpDown throws if a value falls outside its Minimum/Maximum. For example,
            // optionDepth must be 1–20 and optionWaitTime 10–60.
            nUpDownDepth.Value = obj.optionDepth;
            nUpDownPages.Value = obj.optionNoOfPages;
            nUpDownSamePages.Value = obj.optionNoOfSamePages;
            nUpDownWait.Value = obj.optionWaitTime;
            cbJsProcess.Checked = obj.optionJsProcess;

        }
        
        private void initFormValues()
        {
            tbBatchName.Text = "";
            tbProjectName.Text = "";
            tbURL.Text = "";
            // Clear removes the designer's columns as well as the items, so both columns are added
            // again below.
            lvBatchJob.Clear();
            lvBatchJob.View = View.Details;
            lvBatchJob.FullRowSelect = true;
            lvBatchJob.GridLines = true;
            lvBatchJob.CheckBoxes = true;

            lvBatchJob.Columns.Add("프로젝트 이름", 100, HorizontalAlignment.Left);
            lvBatchJob.Columns.Add("URL", 210, HorizontalAlignment.Left);

            // These are the same range limits as in loadFormValues. classOption._depth must be
            // 1–20, or setting Value throws.
            nUpDownDepth.Value = classOption._depth;
            nUpDownPages.Value = classOption._size;
            nUpDownSamePages.Value = classOption._fsize;
            nUpDownWait.Value = classOption._waitTime;
            cbJsProcess.Checked = classOption._JsProcess;

        }

        private bool lvBatchHasProjectName(string projectName)
        {
            foreach (ListViewItem item in lvBatchJob.Items)
            {
                // SubItems[0] is the item's own text, the project name. The comparison is exact
                // and case-sensitive.
                if (item.SubItems[0].Text == projectName)
                    return true;
            }
            return false;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure, focusing the field to fix. The
            // order is empty name, leading '_', empty URL, then duplicate name.
            string projName = tbProjectName.Text.Trim();

            if (projName.Length == 0)
            {
                MessageBox.Show("프로젝트 이름을 입력하십시오.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbProjectName.Focus();
                return;
            }
            if (projName.StartsWith("_"))
            {
                MessageBox.Show("프로젝트 이름은 '_'로 시작할 수 없습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbProjectName.Focus();
                return;
            }
            if (tbURL.Text.Trim().Length == 0)
            {
                MessageBox.Show("정확한 URL을 입력하십시오.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbURL.Focus();
                return;
            }
            if (lvBatchHasProjectName(projName))
            {
                MessageBox.Show(tbProjectName.Text.Trim() + "은(는) 이미 입력한 프로젝트 이름입니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbProjectName.Focus();
                return;
            }
            ListViewItem item = new ListViewItem(projName, 0);
            // The URL is stored as typed. Only the emptiness check above trims it.
            item.SubItems.Add(tbURL.Text);
            lvBatchJob.Items.Add(item);
            setDirtyFlag();
            tbURL.Text = "";
            tbProjectName.Text = "";
        }


        // 리턴값: "" - OK, 그 외 - 오류문자열
        private string saveCurrentBatchJob(string batchDirectory, string batchName)
        {
            // Every batch saves to batchjob.xml inside its own directory.
            string batchFileName = Path.Combine(batchDirectory, "batchjob.xml");
            bool startAutoFlag = true;   // <<배치 점검>> 메뉴의 진행중인 배치작업 유무
            // An existing directory goes to renameDirectory with its version number before
            // CreateDirectory runs. Directory.CreateDirectory does nothing for a directory that
            // already exists, so this step is what keeps the old contents apart from the new save.
            if (Directory.Exists(batchDirectory))
            {
                int versionNumber = _CPrjBatch.getVersionNumber(batchDirectory);

                bool renamed = _CPrjBatch.renameDirectory(batchDirectory, versionNumber);
                if (!renamed)
                {
                    return "배치 디렉토리<" + batchDirectory + ">의 백업 디렉토리를 생성할 수 없습니다.";
                }
            }
            try
            {
                // Any exception here becomes the returned error text rather than propagating.
                Directory.CreateDirectory(batchDirectory);
            }
            catch
            {
                return "배치 디렉토리<" + batchDirectory + ">를 생성할 수 없습니다.";
            }
            // Writes the list rows and the four numeric controls directly, plus the JS option and
            // classOption's default encoding and DTD.
            _CPrjBatch.saveBatchJob(batchFileName, ClassVersion.getProgramVersion(), batchName,
                                    lvBatchJob, nUpDownDepth, nUpDownPages, nUpDownSamePages, nUpDownWait, startAutoFlag,
                                    cbJsProcess.Checked, classOption._defaultEncoding, classOption._defaultDTD);
            return "";
        }

        private int getIndex(ComboBox cb, string cbStr)
        {
            for (int i = 0; i < cb.Items.Count; i++)
            {
                if (cb.Items[i].ToString() == cbStr)
                {
                    return i;
                }
            }
            return -1;
        }

        private bool isModified()
        {
            // Only the row count is compared. Deleting one row and adding another leaves the count
            // equal, but both actions set dirtyFlag, so the close prompt still appears.
            if (countOfBatchJob != lvBatchJob.Items.Count)
                return true;
            return false;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            string batchName = tbBatchName.Text.Trim();
            // Uses the same directory rule as btnStart_Click: the trimmed name passed through
            // addUnderScore under classOption._defaultDirectory.
            string batchDirectory = Path.Combine(classOption._defaultDirectory, BatchFileNameLib
                                                                                    .addUnderScore(batchName));
            // Setting DialogResult to None keeps the form open.
            // Choosing No to saving, or a failed save the user agrees to, still closes without
            // saving.
            if ((dirtyFlag == true) || (this.isModified()))
            {
                DialogResult dresult = 
                MessageBox.Show("배치작업을 저장하겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dresult == DialogResult.Yes)
                {
                    // Uses the same three conditions that btnStart_Click enforces before saving: a
                    // non-empty name, no leading '_', and at least one row.
                    if (batchName.Trim() != "" && !batchName.StartsWith("_") && lvBatchJob.Items.Count > 0)
                    {
                        string saveFail = saveCurrentBatchJob(batchDirectory, batchName);
                        if (saveFail != "")
                        {
                            dresult = MessageBox.Show(saveFail + "점검을 종료하시겠습니까?", "확인", MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                            if (dresult == DialogResult.No)
                            {
                                DialogResult = DialogResult.None;
                                return;
                            }
                        }
                    }
                    else
                    {
                        DialogResult dresultX =
                            MessageBox.Show("배치 작업 이름이 잘못되어 저장할 수 없습니다. 배치 점검을 종료하시겠습니까?",
                                            "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button2);
                        if (dresultX == DialogResult.No)
                        {
                            DialogResult = DialogResult.None;
                            return;
                        }
                    }
                }
                dirtyFlag = false;
            }
            // The result is always Cancel, whether the job was saved or not. Only btnStart_Click
            // returns OK.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        private void btnStart_Click(object sender, EventArgs e)
        {
            string batchName = tbBatchName.Text.Trim();
            // Each failed check leaves the form open with nothing saved.
            if (batchName == "")
            {
                MessageBox.Show("배치 작업 이름을 입력하십시오.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbBatchName.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }
            if (batchName.StartsWith("_"))
            {
                MessageBox.Show("배치 작업 이름은 '_'로 시작할 수 없습니다.", "확인", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                tbBatchName.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }
            if (lvBatchJob.Items.Count == 0)
            {
                MessageBox.Show("배치 작업 목록에 프로젝트가 추가되지 않았습니다.", "확인", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                tbProjectName.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }
            string batchDirectory = Path.Combine(classOption._defaultDirectory, BatchFileNameLib
                                                                                    .addUnderScore(batchName));
            // Saving comes before anything is published to classOption, so a failed save never
            // updates the shared batch name.
            string saveFail = saveCurrentBatchJob(batchDirectory, batchName);
            if (saveFail != "")
            {
                DialogResult dresult = MessageBox.Show(saveFail + "점검을 종료하시겠습니까?", "확인", MessageBoxButtons.YesNo,
                                                       MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dresult == DialogResult.No)
                {
                    this.DialogResult = DialogResult.None;
                    return;
                }
                
                // The user accepted the save failure, so the form closes with Cancel and batchFlag
                // and remoteFlag stay false.
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                // The caller reads these classOption values and the two public flags after the
                // dialog returns OK.
                classOption._batchName = batchName;
                classOption._currentDirectory = classOption._defaultDirectory;
                this.batchFlag = true;   // 배치 점검 모드
                this.remoteFlag = true;   // 리모트 점검
                this.DialogResult = DialogResult.OK;
            }
            Close();
        }

        public bool batchFlag = false;
        public bool remoteFlag = false;

        private void btnGo_Click(object sender, EventArgs e)
        {
            string loc = tbURL.Text;
            if (loc == string.Empty)
            {
                MessageBox.Show("URL이 입력되지 않았습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An empty address box loads the URL into the current view. Otherwise the URL opens in
            // a new tab and is navigated there.
            if(webBrowser1.cmbAddress.Text.Trim() == "")
                activateWebBrowserwURL(loc);
            else
            {
                webBrowser1.createNewTabPage(loc);
                webBrowser1.webBrowserGo();
            }
        }

        private void activateWebBrowserwURL(string loc)
        {
            webBrowser1.cmbAddress.Text = loc;
            webBrowser1.webBrowserGo();

        }
        private void tb1_TextChanged(object sender, EventArgs e)
        {
            // tb1 is invisible and was handed to browserFormControl. Whenever its text changes,
            // tbURL takes that text passed through HttpLib.addHTTP_S.
            tbURL.Text = HttpLib.addHTTP_S(tb1.Text);
        }

        private void tb2_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb3_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletion works on checked rows, not selected rows. The list has MultiSelect off but
            // allows several checks.
            if (lvBatchJob.CheckedItems.Count <= 0)
            {
                MessageBox.Show("삭제할 항목을 선택하십시오.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult dresult = MessageBox.Show("선택한 항목을 삭제하겠습니까?", "주의",
                                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                   MessageBoxDefaultButton.Button2);
            if (dresult == DialogResult.Yes)
            {
                foreach (ListViewItem item in lvBatchJob.CheckedItems)
                {
                    lvBatchJob.Items.Remove(item);
                }
                setDirtyFlag();
            }
        }

        private void tbURL_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the URL box acts like btnGo. The handler ignores its sender and args, so
            // passing nulls is harmless.
            if (e.KeyCode == Keys.Return)
                btnGo_Click(null, null);
        }

        /// <summary>
        /// Runs only after construction; see firstPath. Adding or deleting rows calls this too.
        /// </summary>
        private void setDirtyFlag()
        {
            if(firstPath == false)
                dirtyFlag = true;  
        }

        /// <summary>
        /// Like the other change handlers below, this counts only after construction because
        /// setDirtyFlag checks firstPath.
        /// </summary>
        private void tbBatchName_TextChanged(object sender, EventArgs e)
        {
            setDirtyFlag();
        }

        private void nUpDownPages_ValueChanged(object sender, EventArgs e)
        {
            setDirtyFlag();
        }


        private void nUpDownDepth_ValueChanged(object sender, EventArgs e)
        {
            setDirtyFlag();
        }

        private void nUpDownSamePages_ValueChanged(object sender, EventArgs e)
        {
            setDirtyFlag();
        }
   
        private void nUpDownWait_ValueChanged(object sender, EventArgs e)
        {
            setDirtyFlag();
        }

        private void lvBatchJob_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
        }

        private void FormStartBatchs_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void FormStartBatchs_Load(object sender, EventArgs e)
        {
            // firstPath is already false when the constructor ends. This keeps it false once the
            // form is shown.
            firstPath = false;
        }

        private void cbJsProcess_CheckedChanged(object sender, EventArgs e)
        {
            setDirtyFlag();
        }

  }
}
