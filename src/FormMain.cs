/*
 * Runs the main window, which switches between a start page (splitContainer1, with an embedded
 * browser and a recent-project list) and a tab area (panelTabControl holding customTabControl2).
 * Menus, toolbar buttons and start-page labels all lead into a few shared routines. These open a
 * picker or start dialog, run a check through evaluateAutoOrBatch, and then hand the result file
 * to showProjectResultOnDockPanel, showProjectResult or showBatchResult. All three end in
 * prepareResultForm4View, which puts a new FormResultView into a tab page. State is shared through
 * the static classOption fields for directories and names, and through resultView, which the print
 * and report handlers call into. KWA_Main_Load must run first, because it loads options and
 * showMainForm creates MRUHandler, which the result routines use.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;

using NADLL44;



namespace KWAH44
{
    public partial class FormMain : System.Windows.Forms.Form {
        string path = string.Empty;
       BatchFileNameLib _CFN = new BatchFileNameLib();
        classProjBatchFile _CPF = new classProjBatchFile();

        private string wpage { get; set;}
        string inputUrl = string.Empty;
        private string proj_name { get; set; }

        /// <summary>
        /// Title of the help tab and the key used to find it. closeProjectTabPages keeps the page
        /// with this text, and MenuItemHelp_Click and customTabControl2_TabClosing both match on
        /// it, so changing the text changes all three.
        /// </summary>
        static String stringKwahHelp = "K-WAH4.4 도움말";  // FormKWAHhelp 

        /// <summary>
        /// Option store: loaded in KWA_Main_Load, saved by the exit paths, the save-option item and
        /// a changed setup dialog.
        /// </summary>
        classOption _CIOF = new classOption();

        /// <summary>
        /// Null until showMainForm runs, and replaced each time it runs. showProjectResult and
        /// showProjectResultOnDockPanel call Add on it, so they need showMainForm to have run
        /// first.
        /// </summary>
        private classMostRecent MRUHandler;
        /// <summary>
        /// The result view most recently placed in a tab by prepareResultForm4View. Only
        /// SourcePrint_Click checks it for null; the other print and report handlers depend on
        /// their menu items staying disabled until setMainMenuControl enables them.
        /// </summary>
        private FormResultView resultView;
        /// <summary>
        /// Help control in the help tab. MenuItemHelp_Click reuses the tab only while this is
        /// non-null.
        /// </summary>
        private FormKWAHhelp helpFormM;

        public FormMain(string[] args) {

            InitializeComponent();


            // Only an exact first argument of -9999 sets DebugFlag.debug; any other argument, or
            // none, leaves it false. evaluateAutoOrBatch later passes the flag to both check
            // dialogs.
            if (args.Length >= 1) {
                try {
                    DebugFlag.debug = args[0] == "-9999";
                }
                catch {
                    DebugFlag.debug = false;
                }
            }
            else {
                 DebugFlag.debug = false;
            }

            // Starts with every print and report item disabled, since no result view exists yet.
            this.setMainMenuControl(false, false);
        }

        /// <summary>
        /// Also called directly from MenuItemSetupOption_Click after a changed setup. In that case
        /// it reloads options, drops every tab page (the help page too) and rebuilds the start page
        /// a second time.
        /// </summary>
        private void KWA_Main_Load(object sender, System.EventArgs e) {
            this.BringToFront();
            //본인 폼으로 포커스 이동 

			this._loadIniOption();
            // Clearing first makes countOfTabPages start at zero, so MenuControlWindows(0) hides
            // both window-list items and resets their check marks.
            this.customTabControl2.TabPages.Clear();           
            this.MenuControlWindows(0);
            this.showMainForm();
        }

        #region _____ TAB CONTROL Func --- summary

        /// <summary>
        /// Returns 0 while the tab control is null, so callers can ask for the count at any time.
        /// </summary>
        int countOfTabPages() {
            if (this.customTabControl2 == null) {
                return 0;
            }
            else {
                return this.customTabControl2.TabCount;
            }
        }

        /// <summary>
        /// Works as a get-or-create lookup: it returns the index of the first page whose text
        /// equals title, or appends a new page with that title and returns its index. For example,
        /// with pages [help] and title "site", it adds a page and returns 1. The Add fires
        /// customTabControl2_ControlAdded.
        /// </summary>
        int getKeyIndexOfTabPage(string title) {
            for (int i = 0; i < this.customTabControl2.TabCount; i++) {
                if (this.customTabControl2.TabPages[i].Text == title) {
                    return i;
                }
            }

            this.customTabControl2.TabPages.Add(title);
            return this.customTabControl2.TabCount - 1;
        }

        /// <summary>
        /// Same search as getKeyIndexOfTabPage, but it never adds a page.
        /// </summary>
        bool isTabPageOfKeyIndexed(string title) {
            for (int i = 0; i < this.customTabControl2.TabCount; i++)
            {
                if (this.customTabControl2.TabPages[i].Text == title) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes every page except the help page, so prepareResultForm4View leaves at most one
        /// project tab beside the help tab. A removal that throws is ignored, and the loop goes on
        /// to the next page.
        /// </summary>
        void closeProjectTabPages() {
            foreach (TabPage page in this.customTabControl2.TabPages) {
                if (page.Text != FormMain.stringKwahHelp) {
                    try {
                        this.customTabControl2.TabPages.Remove(page);
                    }
                    catch {
                    }
                }
            } // end of foreach
        }

        /// <summary>
        /// Selects and brings forward only the first page whose text matches; if none matches,
        /// nothing changes. Because the search is by title, two pages with the same text cannot be
        /// told apart.
        /// </summary>
        void activateTabPage(string title) {
            for (int i = 0; i < this.customTabControl2.TabCount; i++)
            {
                if (this.customTabControl2.TabPages[i].Text == title) {
                    this.customTabControl2.SelectTab(i);
                    this.customTabControl2.TabPages[i].BringToFront();
                    // The button for returning to the result view is hidden while the tab view is
                    // already showing.
                    this.toolStripBtnDockPanel.Visible = false;
                    break;
                }
            } // end of for
        }

        #endregion

        #region _____ SHOW CONTROL PANEL FUNCTION

        /// <summary>
        /// Rebuilds the start page. It sets the title from the program version, shows the intro
        /// view and creates a fresh MRUHandler, which replaces any earlier one. It then loads the
        /// start page into the embedded browser and blanks the status text.
        /// </summary>
        void showMainForm() {
            this.Text = "K-WAH " + CommonLib.ClassVersion.getProgramVersion();

            showIntroPage();
            // MRUHandler is given LoadProjectFilebyClick as its open callback and lbRecentlyUsed
            // as its list. LoadProjectFilebyClick treats the value it receives as a project folder
            // name under the current directory.
            MRUHandler = new classMostRecent(classMostRecent.RecentType.DesignMRU,
                                             new FileToOpen(this.LoadProjectFilebyClick), 
                                             new UpdateMenu(this.updateRecentlyUsedMenuItem),
                                             this.lbRecentlyUsed);

            webBrowser1.Navigate("http://www.webaccess.example/");
            // Items[0] is toolStripStatusLabel1, whose designer text is a placeholder.
            statusBar.Items[0].Text = "";
        }

        /// <summary>
        /// The start page and the tab view are shown one at a time. This method and showTabPage set
        /// opposite visibility on the two containers and on the start-page button, which in turn
        /// fires toolStripButtonStartPage_VisibleChanged.
        /// </summary>
        void showIntroPage() {
            panelTabControl.Visible = false;
            splitContainer1.Visible = true;
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.BringToFront();
            this.toolStripButtonStartPage.Visible = false;
            toolStripBtnDockPanel.Visible = true;
            this.menuItemStartPage.Enabled = false;
        }

        /// <summary>
        /// Docking the panel to Fill and bringing it to the front puts it over the hidden start
        /// page in the form's client area.
        /// </summary>
        void showTabPage() {
            panelTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            panelTabControl.Visible = true;
            splitContainer1.Visible = false;
            panelTabControl.BringToFront();
            toolStripBtnDockPanel.Visible = false;
            this.toolStripButtonStartPage.Visible = true;
            this.menuItemStartPage.Enabled = true;
        }
        #endregion

        #region _____ restore Saved Option
        public void _loadIniOption() {
            _CIOF.loadOption();
        }

        public void _saveIniOption() {
            _CIOF.saveOption();
        }
        #endregion


        public void updateRecentlyUsedMenuItem(string menuTxt)
        {
        }

		/// <summary>
		/// Acts as a gate for creating a new project or batch. When the default directory exists,
		/// an empty current directory is filled with it and the method returns true. Otherwise it
		/// shows a warning and returns false, and the caller stops.
		/// </summary>
		bool checkAndSetupDefaultDirectory() {
			if ( Directory.Exists( classOption._defaultDirectory ) ) {
				if ( classOption._currentDirectory == "" ) {    // 기본디렉토리만 오픈된 경우
					 classOption._currentDirectory =  classOption._defaultDirectory;
				}

				return true;
			}

			MessageBox.Show("기본 디렉토리가 잘못 지정되었습니다. 먼저 디렉토리 설정을 하십시오.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

        #region ______ STOP AND START

        /// <summary>
        /// The toolbar exit button takes the same path as the exit menu, including the option save.
        /// </summary>
        private void toolStripButton8_Click(object sender, System.EventArgs e) {
            this.menuItemExit_Click(null, null);
        }

        /// <summary>
        /// Options are saved only on this path. Closing the window any other way runs only
        /// KWA_Main_FormClosing, which deletes temp files and does not save.
        /// </summary>
        private void menuItemExit_Click(object sender, System.EventArgs e) {
            this._saveIniOption();
            this.Close();
        }
        #endregion

        /// <summary>
        /// Reads the whole file. When several MSelectPage elements are present, the last one's Page
        /// value is kept. Any exception, such as a missing file, malformed XML or an MSelectPage
        /// without a Page attribute, lands in the catch. The catch closes the reader and shows the
        /// same file-not-found message for all of them.
        /// </summary>
        private bool loadProject(string FilePath) {
            XmlTextReader tr = null;
            try {
                tr = new XmlTextReader(FilePath);
                // With no resolver, the reader does not fetch external DTDs or entities while
                // parsing.
                tr.XmlResolver = null;
                while (tr.Read()) {
                    if (tr.Name == "MSelectPage")
                    {
                        inputUrl = tr.GetAttribute("Page");
                        if (!inputUrl.StartsWith("http://")) {
                            inputUrl = "http://" + inputUrl;
                        }
                    }
                }
                tr.Close();
                
                return true;
            }
            catch {
                if (tr != null)
                    tr.Close();
                MessageBox.Show(this, "프로젝트 파일을 찾을 수 없습니다.", "파일", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Looks for the result file in an Auto folder beside the given file. For
        /// C:\work\site\project.xml it checks C:\work\site\Auto\result.xml and names the project
        /// "site" in messages.
        /// </summary>
        bool resultFileExists(string fileName) {
            string path = Path.GetDirectoryName(fileName);
            string projName = Path.GetFileName(path);

            try {
                string resultFileName = Path.Combine(path, @"Auto\result.xml");
                if (!File.Exists(resultFileName)) {
                    MessageBox.Show("프로젝트 " + projName + "의 점검결과 파일이 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            catch {
                MessageBox.Show(projName + " 파일에 문제가 있습니다. 확인하세요.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Order matters here. It shows the tab view, builds a new FormResultView that gets
        /// setMainMenuControl as its menu callback, and closes every project tab. It then gets or
        /// creates the page titled with the folder name (without its underscore prefix), empties
        /// it, adds the view and selects it. The window title uses whatever
        /// classOption._projectName holds at call time; showProjectResult overwrites the title
        /// afterwards.
        /// </summary>
        void prepareResultForm4View(string filename, bool _batchFlag) {
            string path = Path.GetDirectoryName(filename);
            string projName = BatchFileNameLib.removeUnderScore(Path.GetFileName(path));

            this.showTabPage();
            this.Text = "K-WAH4.4: " + classOption._projectName;
            resultView = new FormResultView(this, new ActivatePageMenuDel(this.setMainMenuControl), filename, _batchFlag);
            resultView.Dock = DockStyle.Fill;

            // After this close, the lookup normally creates a fresh page. The Clear on the next
            // lines covers a page that survived the close, namely one whose title equals the help
            // title.
            this.closeProjectTabPages();
            int key = this.getKeyIndexOfTabPage(projName);
            this.customTabControl2.TabPages[key].Controls.Clear();

            this.customTabControl2.TabPages[key].Controls.Add(this.resultView);
            this.customTabControl2.TabPages[key].Text = projName;
            activateTabPage(projName);
        }

        #region ______ KWAC MENU Func

        /// <summary>
        /// If the help page exists and helpFormM is set, it is just selected. If the page is
        /// missing, it is created with a new help control. If the page exists but helpFormM is
        /// null, neither branch runs, and the tab view shows with the current selection unchanged.
        /// </summary>
        private void MenuItemHelp_Click(object sender, System.EventArgs e) {
            showTabPage();
            bool result = isTabPageOfKeyIndexed(FormMain.stringKwahHelp);

            if (result && this.helpFormM != null) {
                this.activateTabPage(FormMain.stringKwahHelp);
                return;
            }

            if (!result) {
                // create and add main kwah help
                int key = this.getKeyIndexOfTabPage(FormMain.stringKwahHelp);
                this.customTabControl2.TabPages[key].Text = FormMain.stringKwahHelp;

                this.helpFormM = new FormKWAHhelp();
                this.helpFormM.Dock = DockStyle.Fill;
                this.customTabControl2.TabPages[key].Controls.Add(this.helpFormM);
                activateTabPage(FormMain.stringKwahHelp);               
            }
        }

        private void MenuItemSearch_Click(object sender, System.EventArgs e) {
        }
        private void MenuItemAbout_Click(object sender, System.EventArgs e) {
            FormAbout fa = new FormAbout();
            fa.ShowDialog(this);
        }


        /// <summary>
        /// The only print handler that checks for a missing result view before calling it.
        /// </summary>
        private void SourcePrint_Click(object sender, System.EventArgs e) {
            if (resultView == null) {               
                return;
            }

            resultView.printSourceCode();
        }

        /// <summary>
        /// This handler and the report handlers below call resultView directly. Their items start
        /// disabled through setMainMenuControl(false, false) in the constructor. MenuItemDetailURL
        /// is hidden in the designer.
        /// </summary>
        private void menuPrintSummary_Click(object sender, System.EventArgs e) {
            this.resultView.printSummaryReport();
        }

        private void URLListPrint_Click(object sender, System.EventArgs e) {
            this.resultView.printURLCollectionReport();
        }

        private void MenuItemDetailURL_Click(object sender, EventArgs e) {
            this.resultView.printURLPageReport();
        }

        private void MenuItemWebPage_Click(object sender, EventArgs e) {
            this.resultView.printWebPage();
        }

        private void MenuItemRptSummary_Click(object sender, System.EventArgs e) {
            this.resultView.showSummaryReport();

        }

        private void toolStripBtnSummary_Click(object sender, System.EventArgs e) {
            this.resultView.showSummaryReport();
        }

        private void MenuItemURLCollection_Click(object sender, System.EventArgs e) {
            this.resultView.showURLCollectionReport();

        }
#endregion

        #region ______ FORM Close


        /// <summary>
        /// 폼 종료 약속
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KWA_Main_FormClosing(object sender, FormClosingEventArgs e) {
            this.CloseAllDocuments();
        }

        /// <summary>
        /// Removes files in the user's temp folder whose names start with t and end in .js, .jpg or
        /// .txt. A file that cannot be deleted, for example because it is in use, is skipped
        /// quietly. Because of how Directory.GetFiles treats a three-letter extension, the .jpg and
        /// .txt patterns also match longer extensions that begin with those letters.
        /// </summary>
        private void CloseAllDocuments() {
            string tempPath = Path.GetTempPath();

            string[] files = Directory.GetFiles(tempPath, "t*.js");
            foreach (string file in files) {
                try {
                    File.Delete(file);
                }
                catch {
                }
            }

            files = Directory.GetFiles(tempPath, "t*.jpg");
            foreach (string file in files) {
                try {
                    File.Delete(file);
                }
                catch {
                }
            }

            files = Directory.GetFiles(tempPath, "t*.txt");
            foreach (string file in files) {
                try {
                    File.Delete(file);
                }
                catch {
                }
            }
        }

        #endregion

        #region ______ run Project

        /// <summary>
        /// Does nothing unless resultFileExists finds Auto\result.xml beside the file. For a
        /// project, the folder name goes into the recent list and into _projectName. For a batch,
        /// it goes into _batchName. Either way the name becomes the window title.
        /// </summary>
        public void showProjectResult(string filename, bool batFlag) {
            if (resultFileExists(filename)) {
                this.showTabPage();
                this.prepareResultForm4View(filename, batFlag);

                string projectName = getProjectName(filename);
                if (!batFlag) {
                    this.MRUHandler.Add(projectName);
                    classOption._projectName = projectName;
                    this.Text = "K-WAH4.4: " + classOption._projectName;
                }
                else {
                    classOption._batchName = projectName;
                    this.Text = "K-WAH4.4: " + classOption._batchName;
                }
            }
        }

        #region _______ OPEN PROJECT
        private void MenuItemOpenProject_Click(object sender, System.EventArgs e) {
            this.openProjectResult();
        }

        private void labelOpenProject_Click(object sender, System.EventArgs e) {
            openProjectResult();
        }

        private void toolStripOpenProject_Click(object sender, System.EventArgs e) {
            openProjectResult();
        }

        /// <summary>
        /// Before showing anything, the chosen project's result file must exist and must load
        /// through ClassReadResult.loadSampleProjectResult. A false return is reported as a check
        /// that stopped partway, and the parsed result is then discarded. If GetDirectoryName
        /// throws, the method returns with no message.
        /// </summary>
        public void openProjectResult() {
            FormGetProject getp = new FormGetProject(classOption._currentDirectory, Option.OpenMode._EDIT);
            if (getp.ShowDialog() == DialogResult.OK) {
                string fname = getp.getProjectName();
                string resultFile;
                try 
                {
                    resultFile = Path.GetDirectoryName(fname) + @"\Auto\result.xml";

                }
                catch
                {
                    return;
                }
                ClassReadResult resultReader = new ClassReadResult();

                if (!File.Exists(resultFile)) {
                    MessageBox.Show("점검 결과 파일:" + resultFile + "을 불러올 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (!resultReader.loadSampleProjectResult(resultFile))  {
                    MessageBox.Show("점검 결과 파일:" + resultFile + "을 불러올 수 없습니다. 중도에 종료된 점검 파일입니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                bool batFlag = false;
                this.showProjectResult(fname, batFlag);
            }
       }

        /// <summary>
        /// Called back by MRUHandler with a project folder name. The outcome goes back through rst.
        /// An empty current directory is first replaced with the default. For current "D:\kwah" and
        /// name "site", it needs D:\kwah\site\project.xml and D:\kwah\site\Auto\result.xml. A
        /// missing project.xml returns false with no message; a missing or unloadable result file
        /// shows an error first.
        /// </summary>
        private void LoadProjectFilebyClick(string filePath, ref bool rst)
        {

            classOption._currentDirectory = (classOption._currentDirectory == "") 
                                       ? classOption._defaultDirectory 
                                       : classOption._currentDirectory;


            string dir = filePath;
            string filename = Path.Combine(classOption._currentDirectory, dir + @"\project.xml");

			if ( !File.Exists( filename ) ) {
				rst = false;
				return;
			}

            string resultFile = Path.Combine(classOption._currentDirectory, dir + @"\Auto\result.xml");
			ClassReadResult resultReader = new ClassReadResult();

			if ( !File.Exists(resultFile) ) {
				MessageBox.Show("점검 결과 파일:" + resultFile + "을 불러올 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				rst = false; 
				return;
			}

			if ( !resultReader.loadSampleProjectResult(resultFile) ) {
				MessageBox.Show("점검 결과 파일:" + resultFile + "을 불러올 수 없습니다. 중도에 종료된 점검 파일입니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				rst = false; return;
			}

			bool batFlag = false;
			this.showProjectResult(filename, batFlag);
			// Sets the name back to the folder name it was called with, which matches what
			// showProjectResult derives when the value is a single folder name.
			classOption._projectName = dir;


			rst = true;
		}
		#endregion

		#region _____ NEW JOB

		private void MenuItemNewProject_Click(object sender, System.EventArgs e) {
			this.creatNewProjectFile();
		}

		private void labelNew_Click(object sender, System.EventArgs e) {
			this.creatNewProjectFile();
		}

		private void toolStripBtnNewProject_Click(object sender, System.EventArgs e) {
			this.creatNewProjectFile();
		}

		/// <summary>
		/// The empty second argument opens FormStartAutos with no existing project; openNewProject
		/// passes a file name instead. After OK, the dialog's batchFlag and remoteFlag decide which
		/// check evaluateAutoOrBatch runs.
		/// </summary>
		public void creatNewProjectFile() {
			if ( !checkAndSetupDefaultDirectory() ) return;

             FormStartAutos form2 = new FormStartAutos(this, "");
			if ( form2.ShowDialog() == DialogResult.OK ) {
				this.evaluateAutoOrBatch(form2.batchFlag, form2.remoteFlag);
			 }
		}

		/// <summary>
		/// Returns the name of the folder that holds the file, splitting on either slash. For
		/// "C:\a\site\project.xml" the directory is "C:\a\site", the last separator is at index 4,
		/// and the result is "site". A directory with no separator, as in "site\project.xml", gives
		/// "".
		/// </summary>
		string getProjectName(string fileName) {
			string path = System.IO.Path.GetDirectoryName(fileName);
			int last = path.LastIndexOf('\\');
			int lastj = path.LastIndexOf('/');

			last = (last > lastj) ? last : lastj;
			if ( last < 0 ) {
				return "";
			}

			path = path.Remove(0, last + 1);
			return path;
		}

        /// <summary>
        /// The project branch shows the result and records it in the recent list, but leaves
        /// classOption._projectName and the title as they were. The batch branch goes through
        /// showBatchResult, which skips a file that does not exist.
        /// </summary>
        public void showProjectResultOnDockPanel(string path, bool _batchFlag) {
            this.showTabPage();

            if (!_batchFlag) {
                prepareResultForm4View(path, _batchFlag);
                
                string projName = getProjectName(path);
                this.MRUHandler.Add(projName);
            }
            else { 
                this.showBatchResult(path, _batchFlag);
            }
        }
#endregion

        #endregion
        #region ________DELETE PROJECT

        private void MenuItemDeleteProject_Click(object sender, System.EventArgs e) {
            this.deleteProject();
        }

        private void toolStripBtnDelete_Click(object sender, System.EventArgs e) {
            this.deleteProject();
        }

        /// <summary>
        /// Opens the picker in delete mode; its dialog result is not used here.
        /// </summary>
        private void deleteProject() {
            FormGetProject getp = new FormGetProject(classOption._currentDirectory, Option.OpenMode._DELETE);
            getp.ShowDialog();
        }
        #endregion

        private void ToolStripMenuItemNewBatchJob_Click(object sender, System.EventArgs e) {
            this.creatNewBatchFile();

        }

        private void label1BatchNew_Click(object sender, System.EventArgs e) {
            this.creatNewBatchFile();
        }

        public void creatNewBatchFile() {
            if (!checkAndSetupDefaultDirectory()) return;

             FormStartBatchs form2 = new FormStartBatchs(this, "");

            if (form2.ShowDialog() == DialogResult.OK) {
                this.evaluateAutoOrBatch(form2.batchFlag, form2.remoteFlag);
            }
        }

        /// <summary>
        /// Strips one leading underscore for display. "_nightly" becomes "nightly", and "__x"
        /// becomes "_x".
        /// </summary>
        string deleteUnderScore(string batchName) {
            if (batchName.StartsWith("_")) {
                return batchName.Remove(0, 1);
            }

            return batchName;
        }

        /// <summary>
        /// Central dispatch after a start dialog closes with OK. A batch uses the underscore form
        /// of _batchName from BatchFileNameLib.addUnderScore; a project uses _projectName. With
        /// remoteFlag set, the definition file must exist under the default directory, then
        /// FormAutoCheckWeb runs and its output is checked before display. Without remoteFlag,
        /// FormAutoCheckFile runs, and its output is always shown as a project.
        /// </summary>
        void evaluateAutoOrBatch(bool batchFlag, bool remoteFlag) {
            string prjName = batchFlag ? BatchFileNameLib.addUnderScore(classOption._batchName)
                                       : classOption._projectName;
        
            // From here on, both checks work under the default directory, whatever current
            // directory was selected before.
            classOption._currentDirectory = classOption._defaultDirectory;

            if (remoteFlag) {   // retrieve check
                string filename;
                if (batchFlag) {

                    // For default "D:\kwah" and prjName "_nightly", this gives
                    // D:\kwah\_nightly\batchjob.xml.
                    filename = Path.Combine(classOption._currentDirectory + @"\" + prjName,
                                                                                 "batchjob.xml");
                    if (!File.Exists(filename)) {
                        MessageBox.Show("배치 작업을 정의한 <" + deleteUnderScore(prjName) + 
                                                                  "> 파일을 찾을 수 없습니다.", "오류",
                                                                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else {
                    filename = Path.Combine(classOption._currentDirectory + @"\" + prjName,
                                                                                 "project.xml");
                    if (!File.Exists(filename)) {
                        MessageBox.Show("프로젝트를 정의한 <" + prjName + "> 파일을 찾을 수 없습니다.", "오류",
                                                                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }


                
                FormAutoCheckWeb form = new FormAutoCheckWeb(classOption._defaultDirectory, prjName, batchFlag, DebugFlag.debug);
                if (form.ShowDialog(this) == DialogResult.OK) {

                    if (!batchFlag) {
                        string path = form.getProjectDirectory();
                        string projFile = form.getProjectFileName();
                        string resultFile = Path.Combine(path, "result.xml");
                        // check result.xml
                        if (!File.Exists(resultFile)) {
                            // The answer to this OK/Cancel box is ignored; both buttons end the
                            // method.
                            MessageBox.Show("프로젝트: " + prjName + "의 점검 결과가 존재하지 않습니다.", "오류", 
                                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                            return;
                        }
                        
                        this.showProjectResultOnDockPanel(projFile, batchFlag);
                    }
                    else {  // batchflag , ret == 1(true)
                        string batchDir = form.getBatchDirectory();
                        string batchFile = form.getBatchFileName();

                        // A batch counts as having results only if its directory has at least one
                        // subdirectory. A missing or unreadable directory also counts as zero.
                        if (getDirectoryLength(batchDir) == 0) {
                            MessageBox.Show("배치작업: " + prjName  + "의 점검 결과가 존재하지 않습니다.", "오류",
                                             MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                            return;
                        }
                        this.showProjectResultOnDockPanel(batchFile, batchFlag);                       
                    }
                }
            }
            else {      // select a file to check                
                // On this branch batchFlag is not consulted: the check runs in the current
                // directory, which was just set to the default.
                NADLL44.FormAutoCheckFile form = new NADLL44.FormAutoCheckFile(classOption._currentDirectory, prjName, DebugFlag.debug);
                if (form.ShowDialog(this) == DialogResult.OK) {

                    string path = form.getProjectDirectory();
                    string projFile = form.getProjectFileName();
                    string resultFile = Path.Combine(path, "result.xml");
                    // check result.xml
                    if (!File.Exists(resultFile)) {
                        MessageBox.Show("프로젝트: " + prjName + "의 점검 결과가 존재하지 않습니다.", "오류",
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        return;
                    }

                    this.showProjectResultOnDockPanel(projFile, false);
               }
            }
        }

        /// <summary>
        /// Counts only immediate subdirectories. Any exception, such as a missing path or denied
        /// access, returns 0.
        /// </summary>
        int getDirectoryLength(string dirStr) {
            try {
                string[] dirs = System.IO.Directory.GetDirectories(dirStr);
                return dirs.Length;
            }
            catch {
            }
            return 0;
        }

        private void deleteBatchJob() {
            FormGetBatchJob getb = new FormGetBatchJob(Option.OpenMode._DELETE);
            getb.ShowDialog();
        }

        private void MenuItemDeleteBatchJob_Click(object sender, System.EventArgs e) {
            this.deleteBatchJob();

        }

        private void MenuItemGoToWebContent_Click(object sender, System.EventArgs e) {
        }

        private void MenuItemRecentProject_Click(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// 설정 열기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItemSetupOption_Click(object sender, System.EventArgs e) {
            // When the dialog returns OK and reports a change, the options are saved and the
            // window is rebuilt. showMainForm runs here and again inside KWA_Main_Load, so the
            // second MRUHandler is the one kept, and every tab page, the help page included, is
            // removed.
            FormSetUpOption form = new FormSetUpOption(this);
            if (form.ShowDialog() == DialogResult.OK) {
                if (form.dirtyFlag) {
                    _saveIniOption();
                    showMainForm();
                    this.KWA_Main_Load(null, null);                    
                }
            }
        }

        private void toolStripBtnSetupOption_Click(object sender, System.EventArgs e) {
            this.MenuItemSetupOption_Click(null, null);
        }

        private void menuItemIntroPage_Click(object sender, System.EventArgs e) {
            this.toolStripButtonIntroPage_Click(null, null);

        }

        /// <summary>
        /// The return-to-results button is enabled only while at least one tab page exists. Both
        /// window-list check marks are cleared because no tab is in view.
        /// </summary>
        private void toolStripButtonIntroPage_Click(object sender, System.EventArgs e) {
            showIntroPage();

            this.toolStripBtnDockPanel.Enabled = (this.countOfTabPages() > 0);
            this.MenuItemApp2.Checked = false;
            this.MenuItemApp1.Checked = false;
        }
        
        private void dockPanel_ActiveDocumentChanged(object sender, System.EventArgs e) {
            this.toolStripBtnDockPanel_Click(null, null);
        }


        /// <summary>
        /// Reopens the start dialog with an existing project file name, so editing reruns a check
        /// from a saved definition.
        /// </summary>
        void openNewProject(string projFileName) {
            FormStartAutos form2 = new FormStartAutos(this, projFileName);
            if (form2.ShowDialog() == DialogResult.OK) {
                this.evaluateAutoOrBatch(form2.batchFlag, form2.remoteFlag);
            }
        }



        /// <summary>
        /// True whenever the foreground window is not this form, including when one of this
        /// program's own dialogs is in front.
        /// </summary>
        private bool isOtherProcessActive() {
            IntPtr currentActiveWindow = GetForegroundWindow();
            IntPtr thisWindow = this.Handle;

            return (currentActiveWindow != thisWindow);
        }


        private void MenuItemEdit_Click(object sender, System.EventArgs e) {
            this.editProject();
        }

        private void toolStripBtnEdit_Click(object sender, System.EventArgs e) {
            this.editProject();
        }

        /// <summary>
        /// Picks an existing project in edit mode and reopens the start dialog on it.
        /// </summary>
        void editProject() {
            FormGetProject getp = new FormGetProject(classOption._currentDirectory, Option.OpenMode._EDIT);
            if (getp.ShowDialog() == DialogResult.OK) {              
                string fname = getp.getProjectName();
                openNewProject(fname);
            }
        }


        private void ToolStripMenuItemSaveOption_Click(object sender, System.EventArgs e) {
            this._CIOF.saveOption();
        }

        private void ToolStripBtnSaveOption_Click(object sender, System.EventArgs e) {
            this._CIOF.saveOption();
        }


        #region _____ SAVE AS and PRINT FUNC

		/// <summary>
		/// Loads the page into the embedded start-page browser and moves focus there. The
		/// start-page labels and the help submenu items share these calls in pairs, each pair with
		/// the same fixed address.
		/// </summary>
		void displaySelectedInfo(string url) {
			webBrowser1.Navigate(url);			
			webBrowser1.Focus();
		}

		private void label5_Click(object sender, EventArgs e) {
			displaySelectedInfo("http://www.webaccess.example/board/brd_list.asp?brd_sn=2");
		}

		private void label2_Click(object sender, EventArgs e) {
			displaySelectedInfo("http://www.webaccess.example/example2.0/index.asp");
		}

		private void label3_Click(object sender, EventArgs e) {
			displaySelectedInfo("http://www.webaccess.example/example/index.asp");
		}

		private void label4_Click(object sender, EventArgs e) {
			displaySelectedInfo("http://www.webaccess.example/board/brd_list.asp?brd_sn=3");
		}

		private void ToolStripMenuItemWCAG2_Click(object sender, EventArgs e) {
			displaySelectedInfo("http://www.webaccess.example/example2.0/index.asp");
		}

		private void ToolStripMenuItemTechnique_Click(object sender, EventArgs e) {
			displaySelectedInfo("http://www.webaccess.example/example/index.asp");
		}

		private void ToolStripMenuItemNews_Click(object sender, EventArgs e) {
			displaySelectedInfo( "http://www.webaccess.example/board/brd_list.asp?brd_sn=3");
		}

		private void ToolStripMenuItemAnoucement_Click( object sender, EventArgs e ) {
			displaySelectedInfo( "http://www.webaccess.example/board/brd_list.asp?brd_sn=2" );
		}

        #endregion

        void KWAHMain_VisibleChanged(object sender, EventArgs e) {
                   }


        private void ToolStripMenuItemOpenBatch_Click(object sender, EventArgs e) {
        }


        #region _____ OPTION BATCH RUN
        /// <summary>
        /// Picks a saved batch job and reopens the batch start dialog on it. On OK, the check runs
        /// through evaluateAutoOrBatch like a new batch.
        /// </summary>
        private void ToolStripMenuItemEditBatch_Click(object sender, EventArgs e) {
            FormGetBatchJob getb = new FormGetBatchJob(Option.OpenMode._OPEN);
            if (getb.ShowDialog() == DialogResult.OK) {
                string fname = getb.getBatchJobName();

                FormStartBatchs form2 = new FormStartBatchs(this, fname);
                if (form2.ShowDialog() == DialogResult.OK) {
                    this.evaluateAutoOrBatch(form2.batchFlag, form2.remoteFlag);
                }
            }
        }

        /// <summary>
        /// The name returned by FormGetBatchJob is handed on as a file path. showBatchResult
        /// quietly does nothing if no file exists at that path.
        /// </summary>
        private void ToolStripMenuItemOpenResult_Click(object sender, EventArgs e) {
            FormGetBatchJob getb = new FormGetBatchJob(Option.OpenMode._RESULT);
            if (getb.ShowDialog() == DialogResult.OK) {
                string fname = getb.getBatchJobName();
                bool batFlag = true;
                this.showBatchResult(fname, batFlag);
            }
        }

        private void labelBatchOpen_Click(object sender, EventArgs e) {
            this.ToolStripMenuItemOpenResult_Click(null, null);
        }

        /// <summary>
        /// Unlike showProjectResult, this method does not touch the recent list,
        /// classOption._batchName or the title.
        /// </summary>
        public void showBatchResult(string filename, bool batFlag) {
            if (File.Exists(filename)) {
                this.showTabPage();

                this.prepareResultForm4View(filename, batFlag);
            }
        }
#endregion

        /// <summary>
        /// Win32 call used by isOtherProcessActive to read the current foreground window.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr GetForegroundWindow();


        private void lbRecentlyUsed_ValueMemberChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Passed to FormResultView as its menu callback. Either flag enables the report items, the
        /// summary button and the report printing; only pageActivate enables page and source
        /// printing. For example, (true, false) turns reports on and page printing off, (false,
        /// true) turns everything on, and (false, false) turns everything off.
        /// </summary>
        private void setMainMenuControl(bool projectActivate, bool pageActivate) {

            if (projectActivate || pageActivate) {
                this.MenuItemPrintSummaryReport.Enabled = true;
                this.MenuItemPrnURLList.Enabled = true;

                this.MenuItemRptSummary.Enabled = true;
                this.MenuItemURLCollection.Enabled = true;
                this.toolStripBtnSummary.Enabled = true;
            }
            else {
                this.MenuItemPrintSummaryReport.Enabled = false;
                this.MenuItemPrnURLList.Enabled = false;

                this.MenuItemRptSummary.Enabled = false;
                this.MenuItemURLCollection.Enabled = false;
                this.toolStripBtnSummary.Enabled = false;
            }

            if (pageActivate) {
                this.MenuItemWebPage.Enabled = true;
                this.MenuItemPrnWebSource.Enabled = true;
            }
            else {
                this.MenuItemWebPage.Enabled = false;
                this.MenuItemPrnWebSource.Enabled = false;
            }


        }


        /// <summary>
        /// Switches to the tab view only when there is at least one page to show.
        /// </summary>
        private void toolStripBtnDockPanel_Click(object sender, EventArgs e) {
            if (this.countOfTabPages() > 0) {
                showTabPage();
            }
        }

        /// <summary>
        /// Ties three items to the start-page button. While that button is visible, the start-page
        /// menu item is enabled, the start-info submenu is disabled and the return-to-results
        /// button is hidden; all three flip when it is hidden.
        /// </summary>
        private void toolStripButtonStartPage_VisibleChanged(object sender, EventArgs e) {
            menuItemStartPage.Enabled = this.toolStripButtonStartPage.Visible;
            this.MenuItemGoToWebofStartPage.Enabled = !this.toolStripButtonStartPage.Visible;
            this.toolStripBtnDockPanel.Visible = !this.toolStripButtonStartPage.Visible;
        }

        /// <summary>
        /// 활성화된 윈도우 목록 화면 보호
        /// </summary>
        private void MenuControlWindows(int count) {
            if (count > 1) {
                this.MenuItemApp1.Text = this.customTabControl2.TabPages[0].Text;
                this.MenuItemApp1.Visible = true;
                this.MenuItemApp2.Text = this.customTabControl2.TabPages[1].Text;
                this.MenuItemApp2.Visible = true;
            }
            else if (count > 0) {
                this.MenuItemApp1.Text = this.customTabControl2.TabPages[0].Text;
                this.MenuItemApp1.Visible = true;

                this.MenuItemApp2.Visible = false;
            }
            else {
                this.MenuItemApp1.Visible = false;
                this.MenuItemApp2.Visible = false;
            }
            this.customTabControl2_SelectedIndexChanged(null, null);       
        }
        

        /// <summary>
        /// Adding a TabPage adds a child control, so page creation in getKeyIndexOfTabPage arrives
        /// here. The return-to-results button and the window list are refreshed from the new count.
        /// </summary>
        private void customTabControl2_ControlAdded(object sender, ControlEventArgs e) {
            int count = this.countOfTabPages();
            this.toolStripBtnDockPanel.Enabled = (count > 0);

            this.MenuControlWindows(count);
        }

        /// <summary>
        /// Page removal in closeProjectTabPages or by Clear arrives here and refreshes the same
        /// items from the smaller count.
        /// </summary>
        private void customTabControl2_ControlRemoved(object sender, ControlEventArgs e) {
            int count = this.countOfTabPages();

            this.toolStripBtnDockPanel.Enabled = (count > 0);
            this.MenuControlWindows(count);
        }

        /// <summary>
        /// The start-page button follows the tab control's visibility, so showing or hiding the tab
        /// view also shows or hides it.
        /// </summary>
        private void customTabControl2_VisibleChanged(object sender, EventArgs e) {
            this.toolStripButtonStartPage.Visible = this.customTabControl2.Visible;
            
        }

        /// <summary>
        /// Only indexes 0 and 1 have menu items. Index -1, meaning no pages, and any index of 2 or
        /// more leave both unchecked.
        /// </summary>
        private void customTabControl2_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.customTabControl2.SelectedIndex == 0) {
                this.MenuItemApp1.Checked = true;
                this.MenuItemApp2.Checked = false;
            }
            else if (this.customTabControl2.SelectedIndex == 1) {
                this.MenuItemApp2.Checked = true;
                this.MenuItemApp1.Checked = false;           
            }
            else {
                this.MenuItemApp2.Checked = false;
                this.MenuItemApp1.Checked = false;
            }
        }

        /// <summary>
        /// Activates by title, so when two pages share a title, the first one is selected.
        /// </summary>
        private void MenuItemApp1_Click(object sender, EventArgs e) {
            this.showTabPage();
            this.activateTabPage(this.MenuItemApp1.Text);
            this.MenuItemApp1.Checked = true;
            this.MenuItemApp2.Checked = false;

        }

        private void MenuItemApp2_Click(object sender, EventArgs e) {
            this.showTabPage();
            this.activateTabPage(this.MenuItemApp2.Text);
            this.MenuItemApp1.Checked = false;
            this.MenuItemApp2.Checked = true;
        }

        /// <summary>
        /// Forgetting the help control when its tab closes makes MenuItemHelp_Click build a new
        /// one.
        /// </summary>
        private void customTabControl2_TabClosing(object sender, TabControlCancelEventArgs e) {
            if (e.TabPage.Text == FormMain.stringKwahHelp) {
                this.helpFormM = null;
            }
        }

        private void ToolStripMenuItemkWAH40Version_Click(object sender, EventArgs e) {
            ShowVersion.FormVersion fv = new ShowVersion.FormVersion();
            fv.ShowDialog();
        }
    }
}
