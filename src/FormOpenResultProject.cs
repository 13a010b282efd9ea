/*
 * Shows a modal dialog listing each .xml result file in a folder, one row per file with its name
 * and values read from it, and returns the chosen file's full path in selTxt. The folder comes
 * from classOption at construction or from the folder browser. Any change to txt_Dir clears and
 * refills the list through clearListView and collectProjectList. Each row's URL, page count, depth
 * and board limit come from separate passes of getprojUrl, getprojSize, getprojDepth and
 * getprojFsize over the same file. Confirming maps the selected row back to files_list by name and
 * closes with OK.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
 
namespace KWAH44
{
    /// <summary>
    /// 최종 점검 대상 결과 출려 윈도우
    /// 
    /// *.xml 파일목록에서 검출한 프로젝트중 원하는 목록을 선택
    /// </summary>
    public partial class FormOpenResultProject : System.Windows.Forms.Form
    {
        /// <summary>
        /// Full paths from the last scan, in enumeration order. openFileBase_Click searches this
        /// array because the sorted rows do not share that order.
        /// </summary>
        string[] files_list;
        /// <summary>
        /// Reset to false in openFileBase_Click once a row is selected.
        /// </summary>
        public bool batFlag = false;

        /// <summary>
        /// Full path of the chosen .xml file after an OK result; empty otherwise.
        /// </summary>
        public string selTxt = "";

        private enum ResultType
        {
            FILE_TYPE = 0,
            ERROR_TYPE,
            REPORT_TYPE,
        }

       
        /// <summary>
        /// 생성자
        /// </summary>
        public FormOpenResultProject(FormMain webm)
        {
            InitializeComponent();

            // Assigning the text raises TextChanged, which already fills the list when the value
            // differs from the designer's C:\. The calls below clear and fill it again, so the
            // list is also filled when no event fires.
            txt_Dir.Text = (classOption._currentDirectory == "") ? classOption._defaultDirectory : classOption._currentDirectory;
            clearListView();
            collectProjectList();
        }

        /// <summary>
        /// 프로젝트 디렉토리의 *.xml 파일 목록 추출
        /// </summary>
        private void collectProjectList()
        {
            string prjDir = txt_Dir.Text.Trim();
            if (prjDir == "")
            {
                MessageBox.Show("프로젝트 디렉토리가 설정되지 않았습니다. 디렉토리를 선택하십시오.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // Only the top folder is searched. An exception here or later in the loop is
                // swallowed, keeping the rows added so far.
                files_list = Directory.GetFiles(prjDir, "*.xml"); //해당 폴더의 XML파일만(*.xml) 모두다 추출한다.

                for (int i = 0; i < files_list.Length; i++)
                {
                    FileInfo fileInfo = new FileInfo(files_list[i]);

                    // The row text is the file name without extension, e.g. siteA for
                    // C:\Eval\siteA.xml; the four lookups that follow open the file four times.
                    ListViewItem lstProj = new ListViewItem(Path.GetFileNameWithoutExtension(fileInfo.Name), 0);  
                    lstProj.SubItems.Add(getprojUrl(files_list[i]));
                    lstProj.SubItems.Add(getprojSize(files_list[i]));
                    lstProj.SubItems.Add(getprojDepth(files_list[i]));

                    lstProj.SubItems.Add(getprojFsize(files_list[i]));
 
                    this.lst_View.Items.Add(lstProj);

                }

            }

            catch { }
         
        }


        /// <summary>
        /// XML 파일 안의 ASelectPage 값을 찾아 보여준다.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private string getprojUrl(string path)
        {
            string projUrl = string.Empty;
            XmlTextReader xmlreader = null;
            try
            {
                xmlreader = new XmlTextReader(path);
                xmlreader.XmlResolver = null;

                while (xmlreader.Read())
                {
                    // The last ASelectPage element in the file wins; its end tag is skipped.
                    if (xmlreader.Name == "ASelectPage" && xmlreader.HasAttributes)
                    {                        
                        // The last ASelectPage element with attributes in the file supplies the
                        // value; its end tag is skipped.
                        projUrl = xmlreader.GetAttribute("Page");
                    }
                   
                }
                xmlreader.Close();
            }
            catch
            {
                if (xmlreader != null)
                    xmlreader.Close();
                return "";
            }
            return projUrl;
        }


        /// <summary>
        /// XML 파일 안의 Size 값을 찾아 보여준다.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private string getprojSize(string path)
        {
            string projSize = string.Empty;
            XmlTextReader xmlreader = null;
            try
            {
                xmlreader = new XmlTextReader(path);
                xmlreader.XmlResolver = null;

                while (xmlreader.Read())
                {
                    // The same last-match rule applies as in getprojUrl.
                    if (xmlreader.Name == "AutoOption" && xmlreader.HasAttributes)
                    {
                        // Files without an AutoOption element show an empty cell, and a malformed
                        // file returns an empty string from the catch.
                        projSize = xmlreader.GetAttribute("size");
                    }

                }
                xmlreader.Close();
            }
            catch
            {
                if (xmlreader != null)
                    xmlreader.Close();
                return "";
            }
            return projSize;
        }


        /// <summary>
        /// XML 파일 안의 Depth 값을 찾아 보여준다.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private string getprojDepth(string path)
        {
            string projDepth = string.Empty;
            XmlTextReader xmlreader = null;
            try
            {
                xmlreader = new XmlTextReader(path);
                xmlreader.XmlResolver = null;

                while (xmlreader.Read())
                {
                    if (xmlreader.Name == "AutoOption" && xmlreader.HasAttributes)
                    {
                        projDepth = xmlreader.GetAttribute("depth");
                    }

                }
                xmlreader.Close();
            }
            catch
            {
                if (xmlreader != null)
                    xmlreader.Close();
                return "";
            }
            return projDepth;
        }

        /// <summary>
        /// XML 파일 안의 fsize(게시판) 값을 찾아 보여준다.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private string getprojFsize(string path)
        {
            string projFsize = string.Empty;
            XmlTextReader xmlreader = null;
            try
            {
                xmlreader = new XmlTextReader(path);
                xmlreader.XmlResolver = null;

                while (xmlreader.Read())
                {
                    if (xmlreader.Name == "AutoOption" && xmlreader.HasAttributes)
                    {
                        // Like the size and depth readers, this keeps the last AutoOption with
                        // attributes, so all three columns come from the same element when it
                        // occurs once.
                        projFsize = xmlreader.GetAttribute("fsize");
                    }

                }
                xmlreader.Close();
            }
            catch
            {
                if (xmlreader != null)
                    xmlreader.Close();
                return "";
            }
            return projFsize;
        }


        /// <summary>
        /// View 초기화
        /// </summary>
        private void clearListView()
        {
            // Clear drops the columns too, so all five are added again on each rebuild.
            this.lst_View.Clear();            
            this.lst_View.View = View.Details;
            this.lst_View.LabelEdit = false;            
            this.lst_View.CheckBoxes = false;
            this.lst_View.FullRowSelect = true;
            this.lst_View.GridLines = true;
            // Sorting reorders rows by name, which is why the selection is resolved through
            // files_list by name rather than by index.
            this.lst_View.Sorting = SortOrder.Ascending;

            this.lst_View.Columns.Add("프로젝트 이름", 98, HorizontalAlignment.Left);
            this.lst_View.Columns.Add("URL", 150, HorizontalAlignment.Left);
            this.lst_View.Columns.Add("페이지 수", 80, HorizontalAlignment.Center);
            this.lst_View.Columns.Add("페이지 깊이", 80, HorizontalAlignment.Center);
            this.lst_View.Columns.Add("게시판 제한", 75, HorizontalAlignment.Center);
        }

        /// <summary>
        /// 디렉터리가 바뀌면
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Dir_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit of the text box, so typing a path rescans after each keystroke; a
            // partial path that fails leaves an empty list.
            clearListView();
            collectProjectList();
        }

        /// <summary>
        /// 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
        }

        /// <summary>
        /// 찾기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbDialog = new FolderBrowserDialog();
            // The browser starts at the stored current directory, not at the path in the text box.
            // Accepting it updates txt_Dir and so triggers a rescan.
            fbDialog.SelectedPath = classOption._currentDirectory;
            if (fbDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.txt_Dir.Text = fbDialog.SelectedPath.Trim();
            }
        }

        /// <summary>
        /// 확인
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openFileBase_Click(object sender, EventArgs e)
        {
            // Cleared first so that a failed lookup leaves it empty.
            selTxt = "";

            // With no selection the click is ignored and the dialog stays open.
            if (lst_View.SelectedItems.Count == 0)
            {
                return;
            }

            string name = lst_View.SelectedItems[0].SubItems[0].Text;

            // The loop bound is the row count, which matches the files_list length when the scan
            // completed. The first file whose name without extension equals the row text wins.
            for (int i = 0; i < lst_View.Items.Count; i++)
            {
                if (Path.GetFileNameWithoutExtension(files_list[i]) == name)
                {
                    selTxt = files_list[i];
                    break;
                }
            }

            batFlag = false;

            // Stays empty when no file name matched the row; the dialog then shows an error and
            // remains open.
            if (selTxt == "")
            {
                MessageBox.Show(name + "용 결과파일이 존재하지않습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 리스트 뷰 더블 클릭하면
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lst_View_DoubleClick(object sender, EventArgs e)
        {
            // Passes null arguments, which openFileBase_Click never reads.
            openFileBase_Click(null,null);
        }

    }
}
