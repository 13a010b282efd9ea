/*
 * Dialog that gathers the settings for an automatic check project: a URL or local file target,
 * lists of priority and excluded URLs, crawl limits, and default encoding and DTD. It saves them
 * as project.xml under classOption._defaultDirectory and reports the outcome through DialogResult,
 * batchFlag and remoteFlag. The constructor builds the controls, docks a browser control in the
 * right panel, fills defaults from classOption and then overlays a saved project if one is given.
 * Changes are tracked two ways: setDirtyFlag for field edits once firstPath is false, and
 * list-count snapshots compared in isModified. btnStart_Click validates, saves and closes with OK,
 * while btnClose_Click offers to save when something changed and always ends with Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using webBrowser;
using CommonLib;
using System.IO;

namespace KWAH44
{
     public partial class FormStartAutos : Form
     {
          /// <summary>
          /// Browser control built in the constructor around the hidden text boxes tb1, tb2 and
          /// tb3. btnGoNav_Click drives it through its address box and tab methods.
          /// </summary>
          private browserFormControl webBrowser1;

          private BatchFileNameLib _CFileName = new BatchFileNameLib();
          /// <summary>
          /// Project store used to read a saved project, version and rename an existing project
          /// directory, and write project.xml.
          /// </summary>
          private classProjBatchFile _CPrjBatch = new classProjBatchFile();

          private bool dirtyFlag = false; // 설정 값이 바뀌었나
          private bool firstPath = true; // 컨스트럭터 총돌로 생기는 dirty flag 방지

          /// <summary>
          /// Item counts of the two URL lists, taken after a project is loaded. Adding or removing
          /// list items never calls setDirtyFlag, so isModified compares these counts instead. They
          /// stay 0 for a new project, so adding any item counts as a change.
          /// </summary>
          private int countOfURLPr = 0;
          private int countOfURLx = 0;

          public bool batchFlag; // 현재 점검이 batchFlag인가 수동점검인가를 표시
          public bool remoteFlag; // 현재 점검이 remoteFlag(URL 점검) 인지 로컬 파일 점검인지를 표시

          /// <summary>
          /// An empty prjFileName opens a blank project with defaults. Otherwise the file is read,
          /// and if getProject returns null the defaults stay in place.
          /// </summary>
          public FormStartAutos(FormMain webm, string prjFileName)
          {
               InitializeComponent();

               // web browser 설정
               webBrowser1 = new browserFormControl(tb1, tb2, tb3);
               // Panel1 is the fixed settings panel, so the browser fills Panel2 and takes up any
               // extra width.
               splitContainer1.Panel2.Controls.Add(webBrowser1);
               webBrowser1.Dock = DockStyle.Fill;
               webBrowser1.Refresh();

               // 폼 값 초기화
               initFormValues();
               if (prjFileName != "")
               {
                    Project prj = _CPrjBatch.getProject(prjFileName);
                     if (prj != null)
                    {
                         // Set before loadFormOptions because that method derives the displayed
                         // project name from this path.
                         prj.projectFileName = prjFileName;
                         loadFormOptions(prj);
                    }
               
               }
               // From here on, edits to the watched controls set dirtyFlag. Values written during
               // construction do not.
               firstPath = false;
          }

          private void initFormValues() // FormValues 초기화
          {
               rbUrl.Checked = true;
               tbProjectName.Text = "";
               tbStdURL.Text = "";

               rbFile.Checked = !rbUrl.Checked;

               listBoxURLPr.Items.Clear();
               tbURLPr.Text = "";

               tbURLX.Text = "";
               cbURLX.Checked = false;
               listBoxURLX.Items.Clear();

               // 옵션 값 집어넣기
               nUpDownDepth.Value = classOption._depth;
               nUpDownPages.Value = classOption._size;
               nUpDownSamePages.Value = classOption._fsize;
               nUpDownWait.Value = classOption._waitTime;
               cbJsProcess.Checked = classOption._JsProcess;
               // The index returned for the stored encoding must fall within the three designer
               // items, or Items[] throws ArgumentOutOfRangeException. The same rule applies to
               // the DTD line below.
               comboBoxEncoding.Text = comboBoxEncoding.Items[Option.getEncodingIndex(classOption._defaultEncoding)].ToString();
               comboBoxDTD.Text = comboBoxDTD.Items[Option.getDTD(classOption._defaultDTD)].ToString();
          }

          /// <summary>
          /// Copies a loaded Project into the controls. It runs after initFormValues, so values not
          /// set here keep their defaults.
          /// </summary>
          private void loadFormOptions(Project obj)
          {
               // 프로젝트 txt 파일에 있는 자료를 토대로 화면 구성
               rbUrl.Checked = obj.optionRemote;
               // Assigning rbUrl.Checked may raise rbUrl_CheckedChanged, which enables or disables
               // the option groups and resets tbStdURL. That is why tbStdURL is filled only
               // further down.
               rbFile.Checked = !rbUrl.Checked;

               // The project name shown is the folder that holds the project file. For example,
               // C:\Data\MySite\project.xml gives C:\Data\MySite and then "MySite".
               string dirPath = System.IO.Path.GetDirectoryName(obj.projectFileName);
               tbProjectName.Text = System.IO.Path.GetFileName(dirPath);

               // Set after the radio buttons so the stored URL or path replaces the text that
               // rbUrl_CheckedChanged may have written.
               tbStdURL.Text = obj.stdURL;

               // In URL mode each entry goes through HttpLib.addHTTP_S. In file mode entries are
               // added unchanged.
               foreach (string item in obj.includeURLs) // 우선점검 URL
               {
                    if (obj.optionRemote)
                    {
                         listBoxURLPr.Items.Add(HttpLib.addHTTP_S(item));
                    }
                    else
                    {
                         listBoxURLPr.Items.Add(item);
                    }
                   
               }

               cbURLX.Checked = false;
               // Each entry is a pair: [0] is the URL and [1] is text that Convert.ToBoolean turns
               // into the item's check state. "True" or "False" in any letter case parse, and any
               // other text throws FormatException.
               foreach (string[] item in obj.excludeURLs) // 제외 URL
               {
                    if (obj.optionRemote)
                    {
                         listBoxURLX.Items.Add(HttpLib.addHTTP_S(item[0]), Convert.ToBoolean(item[1]));
                    }
                    else
                    {
                         listBoxURLX.Items.Add(item[0], Convert.ToBoolean(item[1]));
                    }
                   
               }

               // 옵션 값들 
               nUpDownDepth.Value = obj.optionDepth;
               nUpDownPages.Value = obj.optionNoOfPages;
               nUpDownSamePages.Value = obj.optionNoOfSamePages;
               nUpDownWait.Value = obj.optionWaitTime;
               cbJsProcess.Checked = obj.optionJsProcess;
               comboBoxEncoding.Text = comboBoxEncoding.Items[Option.getEncodingIndex(obj.optionEncoding)].ToString();
               comboBoxDTD.Text = comboBoxDTD.Items[Option.getDTD(obj.optionDTD)].ToString();


               /******Dirty Flag 설정******/

               countOfURLPr = listBoxURLPr.Items.Count;
               // Snapshot taken after both lists are filled, so isModified reports a change only
               // when the user alters the loaded item counts.
               countOfURLx = listBoxURLX.Items.Count;
               
          }

          /// <summary>
          /// Returns "" on success or a message to display on failure. An existing project
          /// directory is first renamed to a versioned backup; if the rename fails, nothing is
          /// created or written.
          /// </summary>
          private string saveCurrentProject(string projectDirectory, bool remote)
          {
               string projectFileName = Path.Combine(projectDirectory, "project.xml");

               if (Directory.Exists(projectDirectory))
               {
                    int projectVersion = _CPrjBatch.getVersionNumber(projectDirectory);
                    bool renamed = _CPrjBatch.renameDirectory(projectDirectory, projectVersion);
                    if (!renamed)
                    {
                         return "프로젝트<" + projectDirectory + ">의 백업 디렉토리를 생성할 수 없습니다.";
                    }
               }

               try
               {
                    // Any exception here becomes the failure message instead of propagating.
                    Directory.CreateDirectory( projectDirectory);
               }
               catch
               {
                    return "프로젝트<" + projectDirectory + ">용 디렉토리를 생성할 수 없습니다.";
               }

               // Encoding and DTD are stored by matching the combo text to its item index. Text
               // typed in that matches no item passes -1 to Option.setEncoding or Option.setDTD.
               _CPrjBatch.saveProject(projectFileName, ClassVersion.getProgramVersion(),
                    tbStdURL.Text.Trim(), listBoxURLPr, listBoxURLX, // 프로젝트 변수
                    nUpDownDepth, nUpDownPages, nUpDownSamePages, nUpDownWait, // 옵션 변수
                    remote, cbJsProcess.Checked, Option.setEncoding(getIndex(comboBoxEncoding, comboBoxEncoding.Text)),
                    Option.setDTD(getIndex(comboBoxDTD,comboBoxDTD.Text))); // 원격지 점검 여부 변수 
              
               return ""; // 성공

          }

          // 콤보박스의 item 값을 가지고 index값을 구하는 함수
          private int getIndex(ComboBox cb, string cbStr)
          {
               // Linear search with exact, case-sensitive string comparison. The first match wins.
               for(int count=0; count<cb.Items.Count; count++)
               {
                    if (cb.Items[count].ToString() == cbStr)
                    {
                         return count;
                    }
               }

               return -1;
          }

          // dirty flag 체크 함수
          private bool isModified()
          {
               // 점검할 URL 항목
               if (countOfURLPr != listBoxURLPr.Items.Count || countOfURLx != listBoxURLX.Items.Count)
               {
                         // True when either list's item count differs from the snapshot. Edits to
                         // other fields are tracked separately by dirtyFlag.
                         return true;
               }

               return false;
          }


          /// <summary>
          /// Checks run in this order: name present, name not starting with "_", and target
          /// present. Each failure sets DialogResult.None so the form stays open with focus on the
          /// field at fault.
          /// </summary>
          private void btnStart_Click(object sender, EventArgs e)
          {
               string projectName = tbProjectName.Text.Trim();

               // 프로젝트 이름 입력 여부 체크
               if (projectName == "")
               {
                    MessageBox.Show("프로젝트 이름을 입력하십시오.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbProjectName.Focus();
                    DialogResult = DialogResult.None;
                    return;
               }

               if (projectName.StartsWith("_"))
               {
                    MessageBox.Show("프로젝트 이름은 '_'로 시작할 수 없습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbProjectName.Focus();
                    DialogResult = DialogResult.None;
                    return;
               }

               // URL 입력여부 체크
               if (tbStdURL.Text.Trim() == "")
               {
                   string message = rbUrl.Checked ? "URL을 입력하십시오." : "파일이름을 입력하십시오.";

                   MessageBox.Show(message, "확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbStdURL.Focus();
                    DialogResult = DialogResult.None;
                    return;
               }

               // 프로젝트 디렉토리명
               string dirTemp = classOption._defaultDirectory;
               // For example, a default directory D:\Proj and the name "Site" give D:\Proj\Site,
               // which saveCurrentProject backs up if it already exists.
               string projectDirectory = Path.Combine(dirTemp, projectName);

               // 현재 프로젝트 저장
               string saveFail = saveCurrentProject(projectDirectory, rbUrl.Checked);
               if (saveFail != "")
               {
                    // The No button is the default. No keeps the dialog open, and Yes closes it
                    // with Cancel so no check starts.
                    DialogResult inputR = MessageBox.Show(saveFail + "점검을 종료하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (inputR == DialogResult.No)
                    {
                         DialogResult = DialogResult.None;
                         return;
                    }
                    else
                    {
                         DialogResult = DialogResult.Cancel;
                    }
               }
               else 
               {
                    // On success the project name and directory are published through classOption,
                    // and the flags mark a manual check of either a URL or a local file, for the
                    // code that opened this dialog.
                    classOption._currentDirectory = classOption._defaultDirectory; // classOption._currentDirectory 를 이전으로 다시 되돌려 놓음
                    classOption._projectName = projectName;

                    this.batchFlag = false;
                    this.remoteFlag = rbUrl.Checked;
                    DialogResult = DialogResult.OK;                    
               }

               this.Close();
          }

          /// <summary>
          /// Uses the same three validity checks as btnStart_Click before saving. Whether or not it
          /// saves, the dialog closes with Cancel, so closing never starts a check.
          /// </summary>
          private void btnClose_Click(object sender, EventArgs e)
          {
               string projectName = tbProjectName.Text.Trim();

               // 프로젝트 디렉토리명
               string dirTemp = classOption._defaultDirectory; // 1차 저장 디렉토리는 기본 디렉토리 이다
               string projectDirectory = Path.Combine(dirTemp, projectName);
               
               // Dirty Flag 체크
               if (dirtyFlag || isModified())
               {
                    // Answering No skips saving but still closes. Only the failure prompts below
                    // can keep the form open.
                    DialogResult inputR = MessageBox.Show("프로젝트를 저장하겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                     if (inputR == DialogResult.Yes)
                    {
                         // 현재 프로젝트 저장
                         if (projectName != "" && !projectName.StartsWith("_") && tbStdURL.Text.Trim() != "")
                         {
                              string saveFail = saveCurrentProject(projectDirectory, rbUrl.Checked);
                              if (saveFail != "")
                              {
                                   inputR = MessageBox.Show(saveFail + "점검을 종료하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                   if (inputR == DialogResult.No)
                                   {
                                        DialogResult = DialogResult.None;
                                        return;
                                   }

                                   DialogResult = DialogResult.Cancel;
                                   this.Close();
                                   return;
                              }
                         }
                         else
                         {
                              // Reached when the name is empty or starts with "_", or the target
                              // is blank.
                              inputR = MessageBox.Show("프로젝트 이름이 잘못되어 저장할 수 없습니다. 자동 점검을 종료하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                              if (inputR == DialogResult.No)
                              {
                                   DialogResult = DialogResult.None;
                                   return;
                              }

                              DialogResult = DialogResult.Cancel;
                              this.Close();
                              return;
                         }
                    }

                    // Dirty Flag 초기화;
                    dirtyFlag = false;
               }

               // Closing after a successful save also returns Cancel.
               DialogResult = DialogResult.Cancel;
               this.Close();
          }

          private void rbUrl_CheckedChanged(object sender, EventArgs e)
          {
               if (rbUrl.Checked)
               {
                    gbURL.Text = "평가할 홈 페이지";
                    lbUrl.Text = "자동 점검 대상 URL을 입력합니다.(&U)";
                    lbURLis.Text = "URL:";
                    btnGoNav.AccessibleName = "URL 찾아보기";
                    tbStdURL.Text = "http://";
                    tbStdURL.Width = 258;
                    btnDir.Visible = false;
                    btnDir.TabStop = false;
               }
               else
               {
                    gbURL.Text = "평가할 파일명";
                    lbUrl.Text = "자동 점검 대상 파일이름을 입력합니다.(&U)";
                    lbURLis.Text = "파일:";
                    btnGoNav.AccessibleName = "파일 찾아보기";
                    tbStdURL.Text = "";
                    tbStdURL.Width = 210;
                    btnDir.Visible = true;
                    btnDir.TabStop = true;
               }

               // 우선점검 URL은 FTP나 파일점검시는 form상에 표시는 하지만 사용 못하게 disable 한다
               groupBoxAutoOption.Enabled = rbUrl.Checked;
               groupBoxPr.Enabled = rbUrl.Checked;
               groupBoxEx.Enabled = rbUrl.Checked;

          }

          private void btnGoNav_Click(object sender, EventArgs e)
          {
               string dirAddr = tbStdURL.Text;
               // An empty check uses an exact comparison, so text made only of spaces still goes
               // to the browser.
               string message = rbUrl.Checked ? "URL이 입력되지 않았습니다." : "파일이름이 입력되지 않았습니다.";

               // 디렉토리 입력 여부 체크
               if (dirAddr == String.Empty)
               {
                    MessageBox.Show(message, "확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);                   
                    return;
               }
               else
               {
                    // 빈 탭이 선택 되어있으면 그 탭, 아니면 새로운 탭을 열어 그곳에 내용 반영
                    if (webBrowser1.cmbAddress.Text.Trim() == "")
                    {
                         // Reuses the current tab when its address is blank, so repeated browsing
                         // does not pile up empty tabs.
                         activateWebBrowserwURL(dirAddr);
                    }
                    else
                    {
                         // 새로운 탭에 웹페이지를 연다.
                         webBrowser1.createNewTabPage(dirAddr);
                         webBrowser1.webBrowserGo();
                    }
                    
               }
               
          }

          /// <summary>
          /// Fills the browser's address box and then navigates, just as typing an address and
          /// pressing go would.
          /// </summary>
          private void activateWebBrowserwURL(string loc) // 이동 버튼 효과 호출 함수
          {
               webBrowser1.cmbAddress.Text = loc;
               webBrowser1.webBrowserGo();
          }

          private void tb1_TextChanged(object sender, EventArgs e) // tb1 의 TextBox에 입력시 Form tbStdURL에 자동 완성하여 출력함
          {
               // Assigning the text raises tbStdURL_TextChanged, which marks the project dirty.
               tbStdURL.Text = completeUrl(tb1.Text);
          }

          /// <summary>
          /// Duplicates are checked after completion and trimming. For example, with addHTTP_S
          /// adding a scheme, "a.com" and " a.com " map to the same entry. The input box is cleared
          /// only when the item is added.
          /// </summary>
          private void btnURLAddPr_Click(object sender, EventArgs e)
          {
               string url = completeUrl(tbURLPr.Text);
               
               if (!listBoxURLPr.Items.Contains(url.Trim()))
               {
                    listBoxURLPr.Items.Add(url.Trim());
                    tbURLPr.Text = "";
               }
               else
               {
                    MessageBox.Show(url + "는(은) 이미 목록에 포함되어 있어 추가할 수 없습니다.", "주의", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               }
          }

          private void tb2_TextChanged(object sender, EventArgs e) // tb2에 입력시 우선점검 URL 목록에 추가
          {
               // There is no input box to clear here. A duplicate shows the warning each time this
               // text changes.
               string url = completeUrl(tb2.Text);
               
               if (!listBoxURLPr.Items.Contains(url.Trim()))
               {
                    listBoxURLPr.Items.Add(url.Trim());
               }
               else
               {
                    MessageBox.Show(url + "는(은) 이미 목록에 포함되어 있어 추가할 수 없습니다.", "주의", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               }
          }

          /// <summary>
          /// The new item's check state is taken from cbURLX at the moment of adding and is later
          /// saved with the URL.
          /// </summary>
          private void btnURLAddX_Click(object sender, EventArgs e)
          {
               string url = completeUrl(tbURLX.Text);

               if (!listBoxURLX.Items.Contains(url.Trim()))
               {
                    listBoxURLX.Items.Add(url.Trim(), cbURLX.Checked);
                    tbURLX.Text = "";
               }
               else
               {
                    MessageBox.Show(url + "는(은) 이미 목록에 포함되어 있어 추가할 수 없습니다.", "주의", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               }
          }

          private void tb3_TextChanged(object sender, EventArgs e) // tb3에 입력시 제외 URL 목록에 추가
          {
               string url = completeUrl(tb3.Text);
               
               if (!listBoxURLX.Items.Contains(url.Trim()))
               {
                    listBoxURLX.Items.Add(url.Trim(), cbURLX.Checked);
               }
               else
               {
                    MessageBox.Show(url + "는(은) 이미 목록에 포함되어 있어 추가할 수 없습니다.", "주의", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               }

          }

          /// <summary>
          /// In URL mode the text goes through HttpLib.addHTTP_S. File paths are returned
          /// unchanged.
          /// </summary>
          private string completeUrl(string url)
          {
               return rbUrl.Checked ? HttpLib.addHTTP_S(url) : url;
          }

          private void btnURLDelPr_Click(object sender, EventArgs e)
          {
               int index = listBoxURLPr.SelectedIndex;

               // SelectedIndex is -1 when nothing is selected, including when the list is empty.
               if (index == -1)
               {
                    MessageBox.Show("삭제할 항목을 선택하십시오.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
               }

               DialogResult res = MessageBox.Show("선택한 항목을 삭제하겠습니까?", "주의", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
               if (res == DialogResult.Yes)
               {
                    listBoxURLPr.Items.RemoveAt(index);
               }
          }

          private void btnURLDelX_Click(object sender, EventArgs e)
          {
               int index = listBoxURLX.SelectedIndex;

               if (index == -1)
               {
                    MessageBox.Show("삭제할 항목을 선택하십시오.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
               }

               // Here Button2 (No) is the default, while the priority list's delete prompt
               // defaults to Yes.
               DialogResult res = MessageBox.Show("선택한 항목을 삭제하겠습니까?", "주의", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
               if (res == DialogResult.Yes)
               {
                    listBoxURLX.Items.RemoveAt(index);
               }
          }

          /// <summary>
          /// Ignores changes while firstPath is true, so values set during construction do not
          /// count as user edits.
          /// </summary>
          private void setDirtyFlag()
          {
               if (!firstPath)
               {
                    dirtyFlag = true;
               }

          }

          
          private void tbProjectName_TextChanged(object sender, EventArgs e)
          {
               setDirtyFlag();
          }

          private void tbStdURL_TextChanged(object sender, EventArgs e)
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

          private void listBoxURLPr_SelectedValueChanged(object sender, EventArgs e)
          {
               
          }

          private void listBoxURLX_SelectedValueChanged(object sender, EventArgs e)
          {
               
          }

          /// <summary>
          /// Enter in the target box acts like the browse button. The handler ignores its
          /// arguments, so passing null is fine.
          /// </summary>
          private void tbStdURL_KeyDown(object sender, KeyEventArgs e)
          {
               if (e.KeyCode == Keys.Return)
               {
                    btnGoNav_Click(null, null);
               }
          }

          private void btnDir_Click(object sender, EventArgs e)
          {             
               FolderBrowserDialog fbd = new FolderBrowserDialog();
               // The dialog starts in classOption._currentDirectory. Cancelling leaves tbStdURL
               // unchanged.
               fbd.SelectedPath = classOption._currentDirectory;

               if( fbd.ShowDialog() == DialogResult.OK )
               {
                    tbStdURL.Text = fbd.SelectedPath.Trim();
               }
          }

          private void tbURLX_TextChanged(object sender, EventArgs e)
          {

          }

          private void FormStartAutos_Load(object sender, EventArgs e)
          {
               // firstPath is also cleared at the end of the constructor, so edits made after the
               // form appears are tracked either way.
               firstPath = false;
          }

          private void tabControl2_Selecting(object sender, TabControlCancelEventArgs e)
          {
               if (rbFile.Checked)
               {
                    // In file mode the tab that is already shown stays shown, because selecting
                    // another tab is cancelled.
                    e.Cancel = true;
               }
          }

          private void cbJsProcess_CheckedChanged(object sender, EventArgs e)
          {
               // Checking or clearing the JavaScript option counts as an edit, like the numeric
               // option fields.
               setDirtyFlag();
          }
     }
}
