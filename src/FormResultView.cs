using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace KWAH44
{
    /// <summary>
    /// Tells FormMain what is selected in the result view: a project enables the project menus, a
    /// page also the page menus.
    /// </summary>
    delegate void ActivatePageMenuDel(bool projectActivate, bool pageActivate);

    /// <summary>
    /// The result view of one project or one batch: the page tree on the left, the item tree with
    /// the selected page's errors beside it, and a web browser for the reports.
    /// </summary>
    class FormResultView : UserControl
    {
        private TreeView treeViewPage;
        private TreeView treeViewItem;
        private ListView listViewError;
        private WebBrowser webBrowserReport;

        private FormMain mainForm;
        private ActivatePageMenuDel activateMenu;

        /// <summary>
        /// The result.xml of the selected project, which the reports and prints use; null while
        /// no project is selected.
        /// </summary>
        private string resultFile;
        /// <summary>
        /// The result.xml now held in ProjectResultData, so a batch project is read again only
        /// when another project was loaded since.
        /// </summary>
        private string loadedFile;
        /// <summary>
        /// Each page's errors from the loaded result, indexed like ProjectResultData.page.
        /// </summary>
        private List<ArrayList> pageLines = new List<ArrayList>();
        private List<ArrayList> pageTypes = new List<ArrayList>();

        /// <summary>
        /// The HTML last put in the report browser. Mono's WebBrowser has no engine and keeps no
        /// document, so this is where the report can be read back.
        /// </summary>
        internal string htmlReport = "";

        private StringReader printText;
        private Font printFont;
        private string restLine;

        private static readonly string[] categoryNames = new string[] {
            "1. 대체 텍스트 제공",
            "2. 제목 제공",
            "3. 기본언어 정의",
            "4. 새창열림 사전공지",
            "5. 레이블 제공",
            "6. 마크업 문법"
        };

        /// <summary>
        /// Indexed by check item (ch0 to ch18), worded as classPrepareSummaryRpt's rows.
        /// </summary>
        private static readonly string[] itemNames = new string[] {
            "<img> 대체텍스트 없음",
            "<area> 대체텍스트 없음",
            "<input type=image> 대체텍스트 없음",
            "<applet> 대체텍스트 없음",
            "기본언어 미정의",
            "페이지 제목 없음",
            "<frame> 제목 없음",
            "<iframe> 제목 없음",
            "<a> 알려지지 않은 새창열기",
            "<area> 알려지지 않은 새창열기",
            "<input> 레이블 미제공",
            "<textarea> 레이블 미제공",
            "<select> 레이블 미제공",
            "id 중복 오류",
            "속성이름 중복 오류",
            "태그 열고 닫음 오류",
            "닫는 태그 누락 오류",
            "여는 태그 누락 오류",
            "태그 중첩 오류"
        };

        /// <summary>
        /// fileName is a project.xml, or with batchFlag a batchjob.xml. A result that cannot be
        /// read leaves its project out, so an unreadable project gives an empty view.
        /// </summary>
        public FormResultView(FormMain main, ActivatePageMenuDel activate, string fileName, bool batchFlag)
        {
            mainForm = main;
            activateMenu = activate;

            InitializeComponent();

            TreeNode first = null;
            if (batchFlag)
            {
                string batchDir = Path.GetDirectoryName(fileName);
                TreeNode batchNode = new TreeNode(BatchFileNameLib.removeUnderScore(Path.GetFileName(batchDir)));
                BatchJob batchJob = new classProjBatchFile().getBatchJob(fileName);
                if (batchJob != null)
                {
                    foreach (string[] project in batchJob.projectLists)
                    {
                        TreeNode projectNode = createProjectNode(project[0], batchDir + @"\" + project[0] + @"\Auto\result.xml");
                        if (projectNode != null)
                        {
                            batchNode.Nodes.Add(projectNode);
                        }
                    }
                }
                if (batchNode.Nodes.Count > 0)
                {
                    treeViewPage.Nodes.Add(batchNode);
                    first = batchNode.Nodes[0];
                }
            }
            else
            {
                string projectDir = Path.GetDirectoryName(fileName);
                first = createProjectNode(Path.GetFileName(projectDir), projectDir + @"\Auto\result.xml");
                if (first != null)
                {
                    treeViewPage.Nodes.Add(first);
                }
            }
            ClassResultViewControl.makeHTMLExpanded(treeViewPage);

            // The tree raises AfterSelect for this node only once it has a handle, so the first
            // selection is also shown here.
            treeViewPage.SelectedNode = first;
            showSelection(first);
        }

        private void InitializeComponent()
        {
            treeViewPage = new TreeView();
            treeViewItem = new TreeView();
            listViewError = new ListView();
            webBrowserReport = new WebBrowser();
            Panel panelItem = new Panel();
            SuspendLayout();

            treeViewPage.Name = "treeViewPage";
            treeViewPage.AccessibleName = "점검 페이지 목록";
            treeViewPage.Dock = DockStyle.Left;
            treeViewPage.Width = 260;
            treeViewPage.HideSelection = false;
            treeViewPage.AfterSelect += new TreeViewEventHandler(treeViewPage_AfterSelect);
            treeViewPage.AfterExpand += new TreeViewEventHandler(treeViewPage_AfterExpandOrCollapse);
            treeViewPage.AfterCollapse += new TreeViewEventHandler(treeViewPage_AfterExpandOrCollapse);

            treeViewItem.Name = "treeViewItem";
            treeViewItem.AccessibleName = "점검 항목별 결과";
            treeViewItem.Dock = DockStyle.Fill;

            listViewError.Name = "listViewError";
            listViewError.AccessibleName = "오류 목록";
            listViewError.Dock = DockStyle.Bottom;
            listViewError.Height = 200;
            listViewError.View = View.Details;
            listViewError.FullRowSelect = true;
            listViewError.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listViewError.Columns.Add("라인", 60);
            listViewError.Columns.Add("점검 항목", 320);

            panelItem.Dock = DockStyle.Left;
            panelItem.Width = 400;
            panelItem.Controls.Add(treeViewItem);
            panelItem.Controls.Add(new Splitter { Dock = DockStyle.Bottom });
            panelItem.Controls.Add(listViewError);

            webBrowserReport.Name = "webBrowserReport";
            webBrowserReport.Dock = DockStyle.Fill;
            webBrowserReport.MinimumSize = new Size(20, 20);

            // Docking goes from the last control added to the first, so the filling browser comes
            // first.
            Controls.Add(webBrowserReport);
            Controls.Add(new Splitter { Dock = DockStyle.Left });
            Controls.Add(panelItem);
            Controls.Add(new Splitter { Dock = DockStyle.Left });
            Controls.Add(treeViewPage);
            Name = "FormResultView";
            Size = new Size(1000, 600);
            ResumeLayout(false);
        }

        /// <summary>
        /// A project node with one child per checked page, or null when the result can't be read.
        /// The project node's Tag is its result file, a page node's Tag its index in the result.
        /// </summary>
        private TreeNode createProjectNode(string name, string rstFile)
        {
            if (!loadProjectResult(rstFile))
            {
                return null;
            }
            TreeNode projectNode = new TreeNode(name);
            projectNode.Tag = rstFile;
            for (int i = 0; i < ProjectResultData.page.Count; i++)
            {
                TreeNode pageNode = new TreeNode(((urlResult)ProjectResultData.page[i]).url);
                pageNode.Tag = i;
                projectNode.Nodes.Add(pageNode);
            }
            return projectNode;
        }

        /// <summary>
        /// Fills ProjectResultData (cleared first) with the result and keeps each page's errors.
        /// Returns false when the file can't be read through.
        /// </summary>
        private bool loadProjectResult(string rstFile)
        {
            ProjectResultData.stdUrl = null;
            ProjectResultData.page.Clear();
            ProjectResultData.urlList.Clear();
            ProjectResultData.dirList.Clear();
            Array.Clear(ProjectResultData.totalItems, 0, ProjectResultData.totalItems.Length);
            Array.Clear(ProjectResultData.totalErrors, 0, ProjectResultData.totalErrors.Length);
            pageLines.Clear();
            pageTypes.Clear();
            loadedFile = null;

            try
            {
                using (XmlTextReader reader = new XmlTextReader(rstFile))
                {
                    reader.XmlResolver = null;
                    urlResult current = null;

                    while (reader.Read())
                    {
                        if (reader.NodeType != XmlNodeType.Element)
                            continue;

                        switch (reader.Name)
                        {
                            case "Result":
                                ProjectResultData.stdUrl = reader.GetAttribute("StdUrl");
                                break;
                            case "CheckSite":
                                current = new urlResult();
                                current.url = reader.GetAttribute("url");
                                current.dir = reader.GetAttribute("dir");
                                ProjectResultData.page.Add(current);
                                ProjectResultData.urlList.Add(current.url);
                                ProjectResultData.dirList.Add(current.dir);
                                pageLines.Add(new ArrayList());
                                pageTypes.Add(new ArrayList());
                                break;
                            case "ItemNum":
                                readCounts(reader, current.pgItems);
                                break;
                            case "ErrorRuleNum":
                                readCounts(reader, current.pgErrors);
                                break;
                            case "Error":
                                pageLines[pageLines.Count - 1].Add(int.Parse(reader.GetAttribute("line")));
                                pageTypes[pageTypes.Count - 1].Add(int.Parse(reader.GetAttribute("ch")));
                                break;
                            case "TotalNum":
                                readCounts(reader, ProjectResultData.totalItems);
                                break;
                            case "ErrorNum":
                                readCounts(reader, ProjectResultData.totalErrors);
                                break;
                        }
                    }
                }
            }
            catch
            {
                // Missing, cut short or malformed: the caller leaves the project out of the view.
                return false;
            }

            foreach (urlResult page in ProjectResultData.page)
            {
                summarize(page.pgItems, page.totalItemsOfSummary);
                summarize(page.pgErrors, page.totalErrorsOfSummary);
            }
            summarize(ProjectResultData.totalItems, ProjectResultData.totalItemsOfSummary);
            summarize(ProjectResultData.totalErrors, ProjectResultData.totalErrorsOfSummary);
            loadedFile = rstFile;
            return true;
        }

        private static void readCounts(XmlTextReader reader, int[] counts)
        {
            for (int ch = 0; ch < 19; ch++)
            {
                counts[ch] = int.Parse(reader.GetAttribute("ch" + ch));
            }
        }

        /// <summary>
        /// The six category sums of 19 item counts, as text.
        /// </summary>
        private static void summarize(int[] counts, string[] summary)
        {
            for (int c = 0; c < 6; c++)
            {
                summary[c] = classPrepareUrlReport.categorySum(counts, c).ToString();
            }
        }

        private void treeViewPage_AfterSelect(object sender, TreeViewEventArgs e)
        {
            showSelection(e.Node);
        }

        private void treeViewPage_AfterExpandOrCollapse(object sender, TreeViewEventArgs e)
        {
            ClassResultViewControl.reserveExpandedStypeOfHTML(treeViewPage);
        }

        /// <summary>
        /// A page shows its counts and errors, a project its totals; the batch node, nothing, or a
        /// node whose result can no longer be read shows zero counts and disables the report menus.
        /// </summary>
        private void showSelection(TreeNode node)
        {
            listViewError.Items.Clear();

            if (node != null && node.Tag is int)
            {
                resultFile = (string)node.Parent.Tag;
                if (loadedFile != resultFile && !loadProjectResult(resultFile))
                {
                    showSelection(null);
                    return;
                }

                int index = (int)node.Tag;
                urlResult page = (urlResult)ProjectResultData.page[index];
                PageResultData.url = page.url;
                PageResultData.dir = page.dir;
                PageResultData.pgItems = (int[])page.pgItems.Clone();
                PageResultData.pgErrors = (int[])page.pgErrors.Clone();
                PageResultData.totalItemsOfSummary = (string[])page.totalItemsOfSummary.Clone();
                PageResultData.totalErrorsOfSummary = (string[])page.totalErrorsOfSummary.Clone();
                PageResultData.lineNum.Clear();
                PageResultData.lineNum.AddRange(pageLines[index]);
                PageResultData.errType.Clear();
                PageResultData.errType.AddRange(pageTypes[index]);

                for (int i = 0; i < PageResultData.lineNum.Count; i++)
                {
                    ListViewItem item = new ListViewItem(PageResultData.lineNum[i].ToString());
                    item.SubItems.Add(itemNames[(int)PageResultData.errType[i]]);
                    listViewError.Items.Add(item);
                }
                showItemTree(PageResultData.pgItems, PageResultData.pgErrors,
                             PageResultData.totalItemsOfSummary, PageResultData.totalErrorsOfSummary);
                activateMenu(false, true);
            }
            else if (node != null && node.Tag is string)
            {
                resultFile = (string)node.Tag;
                if (loadedFile != resultFile && !loadProjectResult(resultFile))
                {
                    showSelection(null);
                    return;
                }

                showItemTree(ProjectResultData.totalItems, ProjectResultData.totalErrors,
                             ProjectResultData.totalItemsOfSummary, ProjectResultData.totalErrorsOfSummary);
                activateMenu(true, false);
            }
            else
            {
                resultFile = null;
                string[] zeros = new string[] { "0", "0", "0", "0", "0", "0" };
                showItemTree(new int[20], new int[20], zeros, zeros);
                activateMenu(false, false);
            }
        }

        /// <summary>
        /// Rebuilds the item tree in the shape ClassResultViewControl indexes, keeping its
        /// expansion.
        /// </summary>
        private void showItemTree(int[] items, int[] errors, string[] itemSummary, string[] errorSummary)
        {
            if (treeViewItem.Nodes.Count > 0)
                ClassResultViewControl.reserveExapandedStyleOfItems(treeViewItem);

            treeViewItem.BeginUpdate();
            treeViewItem.Nodes.Clear();

            int allItems = 0, allErrors = 0;
            for (int ch = 0; ch < 19; ch++)
            {
                allItems += items[ch];
                allErrors += errors[ch];
            }
            TreeNode root = treeViewItem.Nodes.Add(countText("점검 항목", allItems.ToString(), allErrors.ToString()));
            for (int c = 0; c < 6; c++)
            {
                TreeNode category = root.Nodes.Add(countText(categoryNames[c], itemSummary[c], errorSummary[c]));
                foreach (int ch in classPrepareUrlReport.categoryItems[c])
                {
                    category.Nodes.Add(countText(itemNames[ch], items[ch].ToString(), errors[ch].ToString()));
                }
            }

            ClassResultViewControl.makeItemsExpanded(treeViewItem);
            treeViewItem.EndUpdate();
        }

        private static string countText(string name, string items, string errors)
        {
            return name + " [항목 " + items + ", 오류 " + errors + "]";
        }

        private void showHtml(string html)
        {
            htmlReport = html;
            webBrowserReport.DocumentText = html;
        }

        private string autoDirectory()
        {
            return Path.GetDirectoryName(resultFile);
        }

        /// <summary>
        /// A result file that can't be read through gives a message and no report (false).
        /// </summary>
        public bool showSummaryReport()
        {
            string programDir = Path.GetDirectoryName(Application.ExecutablePath);
            classPrepareSummaryRpt report;
            try
            {
                report = new classPrepareSummaryRpt(resultFile, programDir);
            }
            catch (InvalidDataException)
            {
                MessageBox.Show("결과 파일:" + resultFile + "을 불러올 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            showHtml(report.produceSummaryRpt());
            return true;
        }

        public void printSummaryReport()
        {
            if (showSummaryReport())
                showBrowserPrintDialog();
        }

        /// <summary>
        /// Lists Auto/urllist.xml; like URLPrinter, a file that can't be read through shows the
        /// URLs read before the failure.
        /// </summary>
        public void showURLCollectionReport()
        {
            string stdUrl = "";
            StringBuilder rows = new StringBuilder();
            int count = 0;

            XmlTextReader reader = null;
            try
            {
                reader = new XmlTextReader(autoDirectory() + @"\urllist.xml");
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.Name == "URLList" && reader.HasAttributes)
                    {
                        stdUrl = reader.GetAttribute("StdUrl");
                    }
                    if (reader.Name == "URL" && reader.HasAttributes)
                    {
                        count++;
                        rows.Append("<tr><td align=center>" + count + "</td><td>"
                                    + WebUtility.HtmlEncode(reader.GetAttribute("url")) + "</td></tr>\r\n");
                    }
                }
                reader.Close();
            }
            catch
            {
                if (reader != null)
                    reader.Close();
            }

            showHtml(@"<html>
<head>
<meta http-equiv=Content-Type content='text/html; charset=utf-8' />
<title>수집 URL 목록-" + WebUtility.HtmlEncode(stdUrl) + @"</title>
<style type='text/css'>body,td,th { font-size: 12px; font-family:'맑은 고딕',gulim, sans-serif; }</style>
</head>
<body>
<h3 align=center>수 집 URL 목 록</h3>
<p align=center>" + WebUtility.HtmlEncode(stdUrl) + @"</p>
<table width=711 border=1 align=center cellpadding=4 cellspacing=0>
<tr><th width=60 bgcolor=#0000CC><span style=font-weight:bold;color:#ffffff>번호</span></th><th bgcolor=#0000CC><span style=font-weight:bold;color:#ffffff>URL</span></th></tr>
" + rows + @"</table>
<p align=center>수집 URL 수: " + count + @" 개</p>
</body>
</html>
");
        }

        public void printURLCollectionReport()
        {
            new URLPrinter(autoDirectory() + @"\urllist.xml");
        }

        public void printURLPageReport()
        {
            new FormAutoUrlbaseRpt(resultFile).Show(mainForm);
        }

        /// <summary>
        /// Prints the selected page's saved HTML as plain text, in the way URLPrinter prints.
        /// </summary>
        public void printSourceCode()
        {
            string source = sourceFile();
            if (source == null)
                return;

            PrintDocument pd = new PrintDocument();
            pd.DocumentName = PageResultData.url;
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

            PrintDialog printDialog1 = new PrintDialog();
            printDialog1.UseEXDialog = true;
            printDialog1.Document = pd;
            DialogResult result = printDialog1.ShowDialog();

            printText = new StringReader(File.ReadAllText(source));
            printFont = new Font(FontFamily.GenericMonospace, 9);

            if (result == DialogResult.OK)
            {
                pd.Print();
            }
            printText.Close();
            printFont.Dispose();
        }

        /// <summary>
        /// Shows the selected page's saved HTML in the report browser and prints it from there.
        /// </summary>
        public void printWebPage()
        {
            string source = sourceFile();
            if (source == null)
                return;

            htmlReport = "";
            webBrowserReport.Navigate(source);
            showBrowserPrintDialog();
        }

        /// <summary>
        /// Auto/&lt;dir&gt;/source.html of the selected page, or null (with a message) when it is
        /// missing.
        /// </summary>
        private string sourceFile()
        {
            string source = autoDirectory() + @"\" + PageResultData.dir + @"\source.html";
            if (!File.Exists(source))
            {
                MessageBox.Show("페이지 파일:" + source + "을 불러올 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
            return source;
        }

        private void showBrowserPrintDialog()
        {
            try
            {
                webBrowserReport.ShowPrintDialog();
            }
            catch (NotImplementedException)
            {
                // Mono's WebBrowser has no engine and cannot print.
                MessageBox.Show("이 환경의 웹 브라우저는 인쇄를 지원하지 않습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Lines longer than 80 characters go on to the next printed line; a page that fills up
        /// asks for another.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            Rectangle bounds = ev.MarginBounds;
            float lineHeight = printFont.GetHeight(ev.Graphics);
            int linesPerPage = (int)(bounds.Height / lineHeight);
            int count = 0;
            string line = null;

            while (count < linesPerPage && (line = restLine ?? printText.ReadLine()) != null)
            {
                restLine = null;
                do
                {
                    string part = line.Length > 80 ? line.Substring(0, 80) : line;
                    line = line.Substring(part.Length);
                    ev.Graphics.DrawString(part, printFont, Brushes.Black, bounds.Left, bounds.Top + count * lineHeight, new StringFormat());
                    count++;
                } while (line.Length > 0 && count < linesPerPage);
                // The pieces that didn't fit start the next page.
                if (line.Length > 0)
                    restLine = line;
            }
            ev.HasMorePages = (line != null);
        }
    }
}
