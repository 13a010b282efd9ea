/*
 * Shows a modal dialog that lists projects, each a subdirectory of one folder holding a
 * project.xml, and lets the user open one or delete several. The constructor resolves the folder
 * and sets captions for the mode. It then fills the list through initializeListview, which scans
 * with findProjectDirectories and getUrlOfProject and preselects a row. In edit or result mode,
 * the open button or a double click stores the chosen project.xml path for getProjectName and
 * closes with OK. In delete mode the same button removes checked directories and rebuilds the list
 * while the dialog stays open.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
 
namespace KWAH44
{
    /// <summary>
    /// 프로젝트를 선택하거나 삭제하는 폼. 
    /// 프로젝트 목록을 체크, 이전 점검정보를 찾아줌.
    /// </summary>
    public partial class FormGetProject : System.Windows.Forms.Form
    {       
        /// <summary>
        /// Full path of the selected project's project.xml, set by getProjectDirectoryName. It is
        /// empty when the selection was not a valid project and null until an open or double click
        /// runs.
        /// </summary>
        private string projectFileName;     // 프로젝트 명
        /// <summary>
        /// Folder whose subdirectories are listed. It is resolved once in the constructor and shown
        /// in txt_Dir.
        /// </summary>
        private string direc = "";          // 로컬 경로
        /// <summary>
        /// Chooses between open behaviour (_EDIT, _RESULT) and delete behaviour (_DELETE) for the
        /// button, the double click and the list's checkboxes.
        /// </summary>
        private Option.OpenMode openProjectFlag;  // 프로젝트열기 Flag

        /// <summary>
        /// 생성자
        /// </summary>
        public FormGetProject(string _path, Option.OpenMode _openPrjFlag)
        {
            InitializeComponent();

            this.openProjectFlag = _openPrjFlag;

            // 로컬 경로 찾아오기
            if (_path == "")
            {
                // An empty argument falls back to the stored current directory. For example, _path
                // "" with a current directory of "  " trims to "" and then takes the default
                // below.
                direc = classOption._currentDirectory.Trim();
            }
            else
            {
                direc = _path.Trim();
            }
            // Catches an empty result from either branch, including one made only of spaces. If
            // the default is empty too, initializeListview shows the missing-directory warning.
            if (direc == "")    // 문자열.Empty(공백)대신 "" 사용하였다...
            {
                direc = classOption._defaultDirectory.Trim();
            }

            // A mode not named here keeps the captions set in the designer.
            switch (_openPrjFlag)
            {
                case Option.OpenMode._EDIT:
                case Option.OpenMode._RESULT:
                    this.Text = "프로젝트 선택";
                    this.btnOpenProject.Text = "열기";
                    break;
                case Option.OpenMode._DELETE:
                    this.Text = "프로젝트 삭제";
                    this.btnOpenProject.Text = "삭제";
                    break;
            }

            txt_Dir.Text = direc;

            // 2013-02-08. 평가 Ver4.3 통합으로 인한 이전 Ver 점검Data 확인 
            string result = ClassNewVersion.findFiles4OldVersion(direc.Trim(), ".xml", "project.xml");
            // A non-empty string from the version check is shown as an error, but the list is
            // still built afterwards.
            if (result != "")
            {
                MessageBox.Show(result, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }             

            // Details view is needed for the two columns added in initializeListview to appear.
            lst_View.View = View.Details;

            // 프로젝트 검색
            initializeListview(this.txt_Dir.Text, openProjectFlag);
        }

        /// <summary>
        /// 프로젝트명 Get
        /// </summary>
        /// <returns></returns>
        public string getProjectName()
        {
            return this.projectFileName;
        }

        /// <summary>
        /// ListView 초기화
        /// </summary>
        /// <param name="prjDir"></param>
        /// <param name="openProjectFlag"></param>
        private void initializeListview(string prjDir, Option.OpenMode openProjectFlag)
        {
            // Clear removes columns as well as items, so the columns are added again on every
            // rebuild, including the one after a delete.
            lst_View.Clear();
            lst_View.LabelEdit = false;            
            // Checkboxes appear only in delete mode, where deleteProjectDirectories reads the
            // Checked state; open mode uses the selection instead.
            lst_View.CheckBoxes = (openProjectFlag == Option.OpenMode._DELETE);
            lst_View.FullRowSelect = true;
            // Ascending sort orders rows by project name, so row positions do not follow the
            // directory enumeration order.
            lst_View.Sorting = SortOrder.Ascending;

            this.lst_View.Columns.Add("프로젝트 이름", 150, HorizontalAlignment.Left);
            this.lst_View.Columns.Add("평가 페이지", 280, HorizontalAlignment.Left);

            // With no folder the list keeps only its headers and no row is selected.
            if (prjDir.Trim() == "")
            {
                MessageBox.Show("프로젝트 디렉토리가 설정되지 않았습니다. 디렉토리를 선택하십시오.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // 프로젝트 리스트 조사
            findProjectDirectories(prjDir.Trim());

            // 선택한 아이템 선택
            selectList_ViewItem(classOption._projectName);
        }

        /// <summary>
        /// 프로젝트 검색
        /// </summary>
        /// <param name="dirStr"></param>
        private void findProjectDirectories(string dirStr)
        {
            try
            {                
                // Any exception here, such as a missing or inaccessible folder, is swallowed by
                // the empty catch, leaving whatever rows were added before it.
                string[] prjDirStr = Directory.GetDirectories(dirStr);
                for (int i = 0; i < prjDirStr.Length; i++)
                {
                    // FileInfo is used only for its Name, the last path segment; for C:\Eval\siteA
                    // it yields siteA.
                    FileInfo prjDirInfo = new FileInfo(prjDirStr[i]);

                    string shortDir = prjDirInfo.Name;  
                    // Subdirectories whose name begins with an underscore are never listed.
                    if (!shortDir.StartsWith("_"))
                    {
                        ListViewItem lstProj = new ListViewItem(shortDir, 0);  
                        string fullPath = Path.Combine(prjDirStr[i], "project.xml");

                        string projUrl = getUrlOfProject(fullPath);
                        // A directory appears only when its project.xml exists, parses and yields
                        // a non-empty ASelectPage Page value; otherwise it is left out without
                        // notice.
                        if (projUrl != "")
                        {                            
                            lstProj.SubItems.Add(projUrl);
                            this.lst_View.Items.Add(lstProj);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 선택한 아이템 검색
        /// </summary>
        /// <param name="projName"></param>
        private void selectList_ViewItem(string projName)
        {
            // Matches by exact, case-sensitive text against classOption._projectName and stops at
            // the first hit.
            for (int i = 0; i < this.lst_View.Items.Count; i++)
            {
                if (lst_View.Items[i].Text == projName)
                {
                    lst_View.Items[i].Selected = true;
                    return;
                }
            }

            // 선택된 프로젝트가 없는 경우
            if (lst_View.Items.Count > 0)
            {
                // Falls back to the first row in sorted order. An empty list leaves nothing
                // selected, which getProjectDirectoryName later reports as an invalid name.
                lst_View.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// 프로젝트의 평가 페이지 검색
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private string getUrlOfProject(string path)
        {
            string projUrl = string.Empty;
            if (File.Exists(path))
            {
                XmlTextReader xmlreader = null;
                try
                {
                    xmlreader = new XmlTextReader(path);
                    xmlreader.XmlResolver = null;

                    // When several ASelectPage elements carry attributes, the last one read
                    // supplies the value.
                    while (xmlreader.Read())
                    {
                        if (xmlreader.Name == "ASelectPage" && xmlreader.HasAttributes)
                        {                        
                            projUrl = xmlreader.GetAttribute("Page");
                        }
                    }

                    xmlreader.Close();
                }
                catch
                {
                    if (xmlreader != null)
                        xmlreader.Close();
                    // A malformed file yields an empty string, which makes findProjectDirectories
                    // skip that project.
                    projUrl = "";
                }
                return projUrl;
            }
            return "";
        }

        /// <summary>
        /// 텍스트 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void txt_Dir_TextChanged(object sender, EventArgs e)
        {                       
        }

        /// <summary>
        /// 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {        
                // Cancel tells the caller nothing was chosen; projectFileName keeps its previous
                // value.
                this.DialogResult = DialogResult.Cancel;
                this.Close();            
        }

        /// <summary>
        /// 프로젝트 Open
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenProject_Click(object sender, EventArgs e)
        {   
            if (this.openProjectFlag == Option.OpenMode._EDIT || this.openProjectFlag == Option.OpenMode._RESULT)
            {
                // The stored value is a path to project.xml built from the shown folder, not the
                // bare directory name. It may be empty after the invalid-name warning, and the
                // dialog still closes with OK.
                this.projectFileName = getProjectDirectoryName(this.txt_Dir.Text.Trim());
                this.DialogResult = DialogResult.OK;
                this.Close();
            } 
            else
            {                
                deleteProjectDirectories(this.txt_Dir.Text.Trim());
                // None keeps the modal dialog open after deleting, so the user can carry on with
                // the refreshed list.
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// 프로젝트 디렉토리 이름 가져오기
        /// </summary>
        /// <param name="projectDir"></param>
        /// <returns></returns>
        private string getProjectDirectoryName(string projectDir)
        {
            // Only the first selected row counts; in open mode the list has no checkboxes, so
            // selection is the only input.
            string selectedItem = "";                 
            for (int i = 0; i < this.lst_View.Items.Count; i++)
            {                
                if (lst_View.Items[i].Selected)
                {
                    selectedItem = lst_View.Items[i].Text;                    
                    break;
                }
            }

            // For folder C:\Eval and row siteA this builds C:\Eval\siteA\project.xml.
            string prjPath = Path.Combine(projectDir, selectedItem);
            string prjXml = Path.Combine(prjPath, "project.xml");
            // Also rejects a row whose project.xml disappeared after the list was built.
            if (selectedItem == "" || !File.Exists(prjXml))
            {
                MessageBox.Show(selectedItem + "은(는) 잘못된 프로젝트 이름입니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return "";
            }
            return prjXml;            
        }

        /// <summary>
        /// 프로젝트 삭제
        /// </summary>
        /// <param name="projectDir"></param>
        private void deleteProjectDirectories(string projectDir)
        {
            // Counts checked rows to choose the confirmation style: several rows get one
            // Yes/No/Cancel question, a single row gets a Yes/No question, and none gets a
            // warning.
            int count = 0;
            for (int i = 0; i < this.lst_View.Items.Count; i++)
            {
                if (lst_View.Items[i].Checked)
                {
                    count++;
                }
            }

            if (count > 1)
            {                
                // Yes deletes every checked project, No switches to asking for each project, and
                // Cancel deletes nothing. In every loop a false result from removeDirectory ends
                // the remaining deletes.
                DialogResult result = MessageBox.Show("선택한 프로젝트를 모두 삭제하시겠습니까?", "주의", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    for (int i = 0; i < this.lst_View.Items.Count; i++)
                    {
                        if (lst_View.Items[i].Checked)
                        {
                            string shortDir = lst_View.Items[i].Text;
                            string prjPath = Path.Combine(projectDir, shortDir);
                            if (!this.removeDirectory(prjPath, shortDir))
                                break;
                        }
                    }
                }
                else if (result == System.Windows.Forms.DialogResult.No)
                {
                    for (int i = 0; i < this.lst_View.Items.Count; i++)
                    {
                        if (lst_View.Items[i].Checked)
                        {
                            string shortDir = lst_View.Items[i].Text;
                            result = MessageBox.Show(shortDir + "를(을) 삭제하시겠습니까?", "주의", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == System.Windows.Forms.DialogResult.Yes)
                            {
                                string prjPath = Path.Combine(projectDir, shortDir);
                                if (!this.removeDirectory(prjPath, shortDir))
                                    break;
                            }
                        }
                    }
                }
            }
            else if (count > 0)
            {
                for (int i = 0; i < this.lst_View.Items.Count; i++)
                {
                    if (lst_View.Items[i].Checked)
                    {
                        string shortDir = lst_View.Items[i].Text;
                        DialogResult result = MessageBox.Show(shortDir + "를(을) 삭제하시겠습니까?", "주의", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            string prjPath = Path.Combine(projectDir, shortDir);
                            if (!this.removeDirectory(prjPath, shortDir))
                                break;
                        }
                    }
                }
            }
            else 
            {
                MessageBox.Show("삭제할 프로젝트를 선택하십시오.", "주의", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
          
            // The list is rebuilt in every case, even after a cancel or a warning, which also
            // clears the checkmarks.
            this.initializeListview(projectDir, Option.OpenMode._DELETE);
        }

        /// <summary>
        /// Directory 제거
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="shortDir"></param>
        /// <returns>false when the user chose Abort, which stops the remaining deletes</returns>
        private bool removeDirectory(string directory, string shortDir)
        {
            try
            {
                // Resetting attributes to Normal clears a read-only flag on the top directory
                // itself before the recursive delete.
                DirectoryInfo directoryInfo = new DirectoryInfo(directory);
                directoryInfo.Attributes = FileAttributes.Normal;
                Directory.Delete(directory, true);
            }
            catch
            {
                DialogResult result = MessageBox.Show("프로젝트 디렉토리 " + shortDir + "가(이) 삭제되지 못했습니다.", "확인", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Exclamation);
                // Retry calls the method again, so repeated retries nest until the delete succeeds
                // or the user picks another button.
                if (result == System.Windows.Forms.DialogResult.Retry)
                    return this.removeDirectory(directory, shortDir);
                // Ignore returns true, so the caller moves on to the next checked project; only
                // Abort returns false.
                return result != System.Windows.Forms.DialogResult.Abort;
            }
            return true;
        }

        /// <summary>
        /// 경로 설정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPath_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 리스트한 Item더블 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lst_View_DoubleClick(object sender, EventArgs e)
        {
            // In delete mode a double click does nothing, since rows are chosen through their
            // checkboxes.
            if (this.openProjectFlag == Option.OpenMode._EDIT || this.openProjectFlag == Option.OpenMode._RESULT)
            {
                this.projectFileName = getProjectDirectoryName(this.txt_Dir.Text.Trim());
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
