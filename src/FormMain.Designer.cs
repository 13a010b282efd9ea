namespace KWAH44
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.새로만들기NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.프로젝트PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.배치작업BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.계속만들기EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.프로젝트PToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.배치작업BToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.열기OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.프로젝트PToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.배치작업BToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.삭제DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.프로젝트PToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.배치작업BToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemPrintAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrintSummaryReport = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrnURLList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemDetailURL = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrnWebSource = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemWebPage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemRecentProject = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.프로젝트ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.프로젝트디렉토리설정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemExt = new System.Windows.Forms.ToolStripMenuItem();
            this.설정저장SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStartPage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemApp1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemApp2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemReport = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemRptSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemURLCollection = new System.Windows.Forms.ToolStripMenuItem();
            this.도움말ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemGoToWebofStartPage = new System.Windows.Forms.ToolStripMenuItem();
            this.한국형웹콘텐츠접근성지침2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.웹콘텐츠제작기법ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.웹접근성뉴스ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.공지사항ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemSearchWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.kWAH40버전관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonStartPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnDockPanel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMainSubItemView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnSummary = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1BatchNew = new System.Windows.Forms.Label();
            this.labelBatchOpen = new System.Windows.Forms.Label();
            this.labelNew = new System.Windows.Forms.Label();
            this.labelOpen = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbRecentlyUsed = new System.Windows.Forms.ListBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panelTabControl = new System.Windows.Forms.Panel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.customTabControl2 = new FlatTabControl.customTabControl();
            this.mainMenu.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelTabControl.SuspendLayout();
            this.SuspendLayout();

            this.mainMenu.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItemFile,
                this.프로젝트ToolStripMenuItem,
                this.menuItemWindow,
                this.MenuItemReport,
                this.도움말ToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.MdiWindowListItem = this.menuItemWindow;
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(990, 25);
            this.mainMenu.TabIndex = 7;

            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.새로만들기NToolStripMenuItem,
                this.계속만들기EToolStripMenuItem,
                this.열기OToolStripMenuItem,
                this.toolStripSeparator6,
                this.삭제DToolStripMenuItem,
                this.toolStripSeparator7,
                this.MenuItemPrintAll,
                this.toolStripSeparator1,
                this.MenuItemRecentProject,
                this.toolStripSeparator3,
                this.menuItemExit});
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F;
            this.menuItemFile.Size = new System.Drawing.Size(60, 21);
            this.menuItemFile.Text = "파일(&F)";
            this.menuItemFile.ToolTipText = "파일";

            this.새로만들기NToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.프로젝트PToolStripMenuItem,
                this.배치작업BToolStripMenuItem});
            this.새로만들기NToolStripMenuItem.Name = "새로만들기NToolStripMenuItem";
            this.새로만들기NToolStripMenuItem.Size = new System.Drawing.Size(275, 22);
            this.새로만들기NToolStripMenuItem.Text = "새로 만들기(&N)";

            this.프로젝트PToolStripMenuItem.Name = "프로젝트PToolStripMenuItem";
            this.프로젝트PToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.프로젝트PToolStripMenuItem.Text = "프로젝트(&P)";
            this.프로젝트PToolStripMenuItem.Click += new System.EventHandler(this.MenuItemNewProject_Click);

            this.배치작업BToolStripMenuItem.Name = "배치작업BToolStripMenuItem";
            this.배치작업BToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.배치작업BToolStripMenuItem.Text = "배치작업(&B)";
            this.배치작업BToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemNewBatchJob_Click);

            this.계속만들기EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.프로젝트PToolStripMenuItem4,
                this.배치작업BToolStripMenuItem4});
            this.계속만들기EToolStripMenuItem.Name = "계속만들기EToolStripMenuItem";
            this.계속만들기EToolStripMenuItem.Size = new System.Drawing.Size(275, 22);
            this.계속만들기EToolStripMenuItem.Text = "열기(&E)";

            this.프로젝트PToolStripMenuItem4.Name = "프로젝트PToolStripMenuItem4";
            this.프로젝트PToolStripMenuItem4.Size = new System.Drawing.Size(144, 22);
            this.프로젝트PToolStripMenuItem4.Text = "프로젝트(&P)";
            this.프로젝트PToolStripMenuItem4.Click += new System.EventHandler(this.MenuItemEdit_Click);

            this.배치작업BToolStripMenuItem4.Name = "배치작업BToolStripMenuItem4";
            this.배치작업BToolStripMenuItem4.Size = new System.Drawing.Size(144, 22);
            this.배치작업BToolStripMenuItem4.Text = "배치작업(&B)";
            this.배치작업BToolStripMenuItem4.Click += new System.EventHandler(this.ToolStripMenuItemEditBatch_Click);

            this.열기OToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.프로젝트PToolStripMenuItem1,
                this.배치작업BToolStripMenuItem1});
            this.열기OToolStripMenuItem.Name = "열기OToolStripMenuItem";
            this.열기OToolStripMenuItem.Size = new System.Drawing.Size(275, 22);
            this.열기OToolStripMenuItem.Text = "점검 결과 열기(&O)";

            this.프로젝트PToolStripMenuItem1.Name = "프로젝트PToolStripMenuItem1";
            this.프로젝트PToolStripMenuItem1.Size = new System.Drawing.Size(144, 22);
            this.프로젝트PToolStripMenuItem1.Text = "프로젝트(&P)";
            this.프로젝트PToolStripMenuItem1.Click += new System.EventHandler(this.MenuItemOpenProject_Click);

            this.배치작업BToolStripMenuItem1.Name = "배치작업BToolStripMenuItem1";
            this.배치작업BToolStripMenuItem1.Size = new System.Drawing.Size(144, 22);
            this.배치작업BToolStripMenuItem1.Text = "배치작업(&B)";
            this.배치작업BToolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItemOpenResult_Click);

            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(272, 6);

            this.삭제DToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.프로젝트PToolStripMenuItem3,
                this.배치작업BToolStripMenuItem3});
            this.삭제DToolStripMenuItem.Name = "삭제DToolStripMenuItem";
            this.삭제DToolStripMenuItem.Size = new System.Drawing.Size(275, 22);
            this.삭제DToolStripMenuItem.Text = "삭제(&D)";

            this.프로젝트PToolStripMenuItem3.Name = "프로젝트PToolStripMenuItem3";
            this.프로젝트PToolStripMenuItem3.Size = new System.Drawing.Size(144, 22);
            this.프로젝트PToolStripMenuItem3.Text = "프로젝트(&P)";
            this.프로젝트PToolStripMenuItem3.Click += new System.EventHandler(this.MenuItemDeleteProject_Click);

            this.배치작업BToolStripMenuItem3.Name = "배치작업BToolStripMenuItem3";
            this.배치작업BToolStripMenuItem3.Size = new System.Drawing.Size(144, 22);
            this.배치작업BToolStripMenuItem3.Text = "배치작업(&B)";
            this.배치작업BToolStripMenuItem3.Click += new System.EventHandler(this.MenuItemDeleteBatchJob_Click);

            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(272, 6);

            this.MenuItemPrintAll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuItemPrintSummaryReport,
                this.MenuItemPrnURLList,
                this.toolStripSeparator8,
                this.MenuItemDetailURL,
                this.MenuItemPrnWebSource,
                this.MenuItemWebPage});
            this.MenuItemPrintAll.Name = "MenuItemPrintAll";
            this.MenuItemPrintAll.Size = new System.Drawing.Size(275, 22);
            this.MenuItemPrintAll.Text = "인쇄(&P)";

            this.MenuItemPrintSummaryReport.Name = "MenuItemPrintSummaryReport";
            this.MenuItemPrintSummaryReport.Size = new System.Drawing.Size(188, 22);
            this.MenuItemPrintSummaryReport.Text = "프로젝트 보고서(&R)";
            this.MenuItemPrintSummaryReport.Click += new System.EventHandler(this.menuPrintSummary_Click);

            this.MenuItemPrnURLList.Name = "MenuItemPrnURLList";
            this.MenuItemPrnURLList.Size = new System.Drawing.Size(188, 22);
            this.MenuItemPrnURLList.Text = "수집 URL목록(&U)";
            this.MenuItemPrnURLList.Click += new System.EventHandler(this.URLListPrint_Click);

            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(185, 6);

            this.MenuItemDetailURL.Name = "MenuItemDetailURL";
            this.MenuItemDetailURL.Size = new System.Drawing.Size(188, 22);
            this.MenuItemDetailURL.Text = "URL별 상세보고서";
            this.MenuItemDetailURL.Visible = false;
            this.MenuItemDetailURL.Click += new System.EventHandler(this.MenuItemDetailURL_Click);

            this.MenuItemPrnWebSource.Name = "MenuItemPrnWebSource";
            this.MenuItemPrnWebSource.Size = new System.Drawing.Size(188, 22);
            this.MenuItemPrnWebSource.Text = "URL 소스(&S)";
            this.MenuItemPrnWebSource.Click += new System.EventHandler(this.SourcePrint_Click);

            this.MenuItemWebPage.Name = "MenuItemWebPage";
            this.MenuItemWebPage.Size = new System.Drawing.Size(188, 22);
            this.MenuItemWebPage.Text = "웹 페이지(W)";
            this.MenuItemWebPage.Click += new System.EventHandler(this.MenuItemWebPage_Click);

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(272, 6);

            this.MenuItemRecentProject.Name = "MenuItemRecentProject";
            this.MenuItemRecentProject.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.G;
            this.MenuItemRecentProject.Size = new System.Drawing.Size(275, 22);
            this.MenuItemRecentProject.Text = "최근점검 프로젝트 선택(&G)";
            this.MenuItemRecentProject.Visible = false;
            this.MenuItemRecentProject.Click += new System.EventHandler(this.MenuItemRecentProject_Click);

            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(272, 6);
            this.toolStripSeparator3.Visible = false;

            this.menuItemExit.ForeColor = System.Drawing.Color.Black;
            this.menuItemExit.Name = "menuItemExit";
            this.menuItemExit.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4;
            this.menuItemExit.Size = new System.Drawing.Size(275, 22);
            this.menuItemExit.Text = "끝내기(&X)";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);

            this.프로젝트ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.프로젝트디렉토리설정ToolStripMenuItem,
                this.toolStripSeparator9,
                this.MenuItemExt,
                this.설정저장SToolStripMenuItem});
            this.프로젝트ToolStripMenuItem.Name = "프로젝트ToolStripMenuItem";
            this.프로젝트ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S;
            this.프로젝트ToolStripMenuItem.Size = new System.Drawing.Size(64, 21);
            this.프로젝트ToolStripMenuItem.Text = "설정(&O)";

            this.프로젝트디렉토리설정ToolStripMenuItem.Name = "프로젝트디렉토리설정ToolStripMenuItem";
            this.프로젝트디렉토리설정ToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.프로젝트디렉토리설정ToolStripMenuItem.Text = "점검 설정 열기(&O)...";
            this.프로젝트디렉토리설정ToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSetupOption_Click);

            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(188, 6);

            this.MenuItemExt.Enabled = false;
            this.MenuItemExt.Name = "MenuItemExt";
            this.MenuItemExt.Size = new System.Drawing.Size(191, 22);
            this.MenuItemExt.Text = "페이지 확장자 설정";
            this.MenuItemExt.Visible = false;

            this.설정저장SToolStripMenuItem.Enabled = false;
            this.설정저장SToolStripMenuItem.Name = "설정저장SToolStripMenuItem";
            this.설정저장SToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.설정저장SToolStripMenuItem.Text = "설정 저장(&S)";
            this.설정저장SToolStripMenuItem.Visible = false;
            this.설정저장SToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemSaveOption_Click);

            this.menuItemWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItemStartPage,
                this.toolStripSeparator5,
                this.MenuItemApp1,
                this.MenuItemApp2});
            this.menuItemWindow.ForeColor = System.Drawing.Color.Black;
            this.menuItemWindow.MergeIndex = 2;
            this.menuItemWindow.Name = "menuItemWindow";
            this.menuItemWindow.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.W;
            this.menuItemWindow.Size = new System.Drawing.Size(53, 21);
            this.menuItemWindow.Text = "창(&W)";

            this.menuItemStartPage.Enabled = false;
            this.menuItemStartPage.ForeColor = System.Drawing.Color.Black;
            this.menuItemStartPage.Image = ((System.Drawing.Image)(resources.GetObject("menuItemStartPage.Image")));
            this.menuItemStartPage.Name = "menuItemStartPage";
            this.menuItemStartPage.Size = new System.Drawing.Size(146, 22);
            this.menuItemStartPage.Text = "초기화면(&N)";
            this.menuItemStartPage.Click += new System.EventHandler(this.menuItemIntroPage_Click);

            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(143, 6);

            this.MenuItemApp1.Name = "MenuItemApp1";
            this.MenuItemApp1.Size = new System.Drawing.Size(146, 22);
            this.MenuItemApp1.Text = "a";
            this.MenuItemApp1.Visible = false;
            this.MenuItemApp1.Click += new System.EventHandler(this.MenuItemApp1_Click);

            this.MenuItemApp2.Name = "MenuItemApp2";
            this.MenuItemApp2.Size = new System.Drawing.Size(146, 22);
            this.MenuItemApp2.Text = "b";
            this.MenuItemApp2.Visible = false;
            this.MenuItemApp2.Click += new System.EventHandler(this.MenuItemApp2_Click);

            this.MenuItemReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuItemRptSummary,
                this.MenuItemURLCollection});
            this.MenuItemReport.Name = "MenuItemReport";
            this.MenuItemReport.Size = new System.Drawing.Size(75, 21);
            this.MenuItemReport.Text = "보고서(&R)";

            this.MenuItemRptSummary.Enabled = false;
            this.MenuItemRptSummary.Name = "MenuItemRptSummary";
            this.MenuItemRptSummary.Size = new System.Drawing.Size(187, 22);
            this.MenuItemRptSummary.Text = "프로젝트 보고서(&S)";
            this.MenuItemRptSummary.Click += new System.EventHandler(this.MenuItemRptSummary_Click);

            this.MenuItemURLCollection.Enabled = false;
            this.MenuItemURLCollection.Name = "MenuItemURLCollection";
            this.MenuItemURLCollection.Size = new System.Drawing.Size(187, 22);
            this.MenuItemURLCollection.Text = "수집 URL 목록(&U)";
            this.MenuItemURLCollection.Click += new System.EventHandler(this.MenuItemURLCollection_Click);

            this.도움말ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItem16,
                this.MenuItemGoToWebofStartPage,
                this.toolStripSeparator4,
                this.MenuItemSearchWeb,
                this.toolStripSeparator10,
                this.toolStripMenuItem18,
                this.kWAH40버전관리ToolStripMenuItem});
            this.도움말ToolStripMenuItem.Name = "도움말ToolStripMenuItem";
            this.도움말ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H;
            this.도움말ToolStripMenuItem.Size = new System.Drawing.Size(76, 21);
            this.도움말ToolStripMenuItem.Text = "도움말(&H)";

            this.toolStripMenuItem16.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem16.Image")));
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolStripMenuItem16.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem16.Text = "K-WAH4.4 도움말";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.MenuItemHelp_Click);

            this.MenuItemGoToWebofStartPage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.한국형웹콘텐츠접근성지침2ToolStripMenuItem,
                this.웹콘텐츠제작기법ToolStripMenuItem,
                this.웹접근성뉴스ToolStripMenuItem,
                this.공지사항ToolStripMenuItem});
            this.MenuItemGoToWebofStartPage.Name = "MenuItemGoToWebofStartPage";
            this.MenuItemGoToWebofStartPage.Size = new System.Drawing.Size(201, 22);
            this.MenuItemGoToWebofStartPage.Text = "시작 정보로 가기(&G)";
            this.MenuItemGoToWebofStartPage.Click += new System.EventHandler(this.MenuItemGoToWebContent_Click);

            this.한국형웹콘텐츠접근성지침2ToolStripMenuItem.Name = "한국형웹콘텐츠접근성지침2ToolStripMenuItem";
            this.한국형웹콘텐츠접근성지침2ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.한국형웹콘텐츠접근성지침2ToolStripMenuItem.Text = "한국형 웹콘텐츠 접근성 지침2";
            this.한국형웹콘텐츠접근성지침2ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemWCAG2_Click);

            this.웹콘텐츠제작기법ToolStripMenuItem.Name = "웹콘텐츠제작기법ToolStripMenuItem";
            this.웹콘텐츠제작기법ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.웹콘텐츠제작기법ToolStripMenuItem.Text = "웹 콘텐츠 제작 기법";
            this.웹콘텐츠제작기법ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemTechnique_Click);

            this.웹접근성뉴스ToolStripMenuItem.Name = "웹접근성뉴스ToolStripMenuItem";
            this.웹접근성뉴스ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.웹접근성뉴스ToolStripMenuItem.Text = "웹 접근성 뉴스";
            this.웹접근성뉴스ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemNews_Click);

            this.공지사항ToolStripMenuItem.Name = "공지사항ToolStripMenuItem";
            this.공지사항ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.공지사항ToolStripMenuItem.Text = "공지 사항";
            this.공지사항ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAnoucement_Click);

            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(198, 6);

            this.MenuItemSearchWeb.ForeColor = System.Drawing.Color.Black;
            this.MenuItemSearchWeb.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemSearchWeb.Image")));
            this.MenuItemSearchWeb.Name = "MenuItemSearchWeb";
            this.MenuItemSearchWeb.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S;
            this.MenuItemSearchWeb.Size = new System.Drawing.Size(201, 22);
            this.MenuItemSearchWeb.Text = "검색(&S)";
            this.MenuItemSearchWeb.Visible = false;
            this.MenuItemSearchWeb.Click += new System.EventHandler(this.MenuItemSearch_Click);

            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(198, 6);
            this.toolStripSeparator10.Visible = false;

            this.toolStripMenuItem18.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem18.Image")));
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem18.Text = "K-WAH4.4 정보(&A)";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.MenuItemAbout_Click);

            this.kWAH40버전관리ToolStripMenuItem.Name = "kWAH40버전관리ToolStripMenuItem";
            this.kWAH40버전관리ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.kWAH40버전관리ToolStripMenuItem.Text = "K-WAH4.4 버전관리";
            this.kWAH40버전관리ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemkWAH40Version_Click);

            this.statusBar.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripStatusLabel1});
            this.statusBar.Location = new System.Drawing.Point(0, 651);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(990, 22);
            this.statusBar.TabIndex = 4;

            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(132, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";

            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            this.imageList.Images.SetKeyName(4, "");
            this.imageList.Images.SetKeyName(5, "");
            this.imageList.Images.SetKeyName(6, "");
            this.imageList.Images.SetKeyName(7, "");
            this.imageList.Images.SetKeyName(8, "");

            this.toolBar.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolBar.ImageList = this.imageList;
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripButton8,
                this.toolStripSeparator2,
                this.toolStripButtonStartPage,
                this.toolStripBtnDockPanel,
                this.toolStripSeparator14,
                this.toolStripButton1,
                this.toolStripButton3,
                this.toolStripButton2,
                this.toolStripSeparator16,
                this.toolStripButton4,
                this.toolStripSeparator15,
                this.toolStripMainSubItemView,
                this.toolStripSeparator17,
                this.toolStripBtnSummary,
                this.toolStripSeparator11});
            this.toolBar.Location = new System.Drawing.Point(0, 25);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(990, 46);
            this.toolBar.TabIndex = 9;

            this.toolStripButton8.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(35, 43);
            this.toolStripButton8.Text = "종료";
            this.toolStripButton8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 46);

            this.toolStripButtonStartPage.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.toolStripButtonStartPage.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonStartPage.Image")));
            this.toolStripButtonStartPage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonStartPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStartPage.Name = "toolStripButtonStartPage";
            this.toolStripButtonStartPage.Size = new System.Drawing.Size(59, 43);
            this.toolStripButtonStartPage.Text = "초기화면";
            this.toolStripButtonStartPage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonStartPage.Visible = false;
            this.toolStripButtonStartPage.Click += new System.EventHandler(this.toolStripButtonIntroPage_Click);
            this.toolStripButtonStartPage.VisibleChanged += new System.EventHandler(this.toolStripButtonStartPage_VisibleChanged);

            this.toolStripBtnDockPanel.Enabled = false;
            this.toolStripBtnDockPanel.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.toolStripBtnDockPanel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnDockPanel.Image")));
            this.toolStripBtnDockPanel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnDockPanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnDockPanel.Name = "toolStripBtnDockPanel";
            this.toolStripBtnDockPanel.Size = new System.Drawing.Size(59, 43);
            this.toolStripBtnDockPanel.Text = "결과화면";
            this.toolStripBtnDockPanel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnDockPanel.ToolTipText = "결과 보기 창으로 이동";
            this.toolStripBtnDockPanel.Click += new System.EventHandler(this.toolStripBtnDockPanel_Click);

            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 46);

            this.toolStripButton1.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(35, 43);
            this.toolStripButton1.Text = "신규";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "프로젝트 새로 만들기";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripBtnNewProject_Click);

            this.toolStripButton3.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(35, 43);
            this.toolStripButton3.Text = "편집";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "기존 프로젝트 편집";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripBtnEdit_Click);

            this.toolStripButton2.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(35, 43);
            this.toolStripButton2.Text = "삭제";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "프로젝트 삭제";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripBtnDelete_Click);

            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 46);

            this.toolStripButton4.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(35, 43);
            this.toolStripButton4.Text = "설정";
            this.toolStripButton4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.ToolTipText = "프로젝트 설정";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripBtnSetupOption_Click);

            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 46);

            this.toolStripMainSubItemView.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.toolStripMainSubItemView.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMainSubItemView.Image")));
            this.toolStripMainSubItemView.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMainSubItemView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMainSubItemView.Name = "toolStripMainSubItemView";
            this.toolStripMainSubItemView.Size = new System.Drawing.Size(63, 43);
            this.toolStripMainSubItemView.Text = "결과 보기";
            this.toolStripMainSubItemView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMainSubItemView.ToolTipText = "프로젝트별 점검 결과 보기";
            this.toolStripMainSubItemView.Click += new System.EventHandler(this.toolStripOpenProject_Click);

            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 46);

            this.toolStripBtnSummary.AccessibleName = "";
            this.toolStripBtnSummary.Enabled = false;
            this.toolStripBtnSummary.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.toolStripBtnSummary.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnSummary.Image")));
            this.toolStripBtnSummary.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnSummary.Name = "toolStripBtnSummary";
            this.toolStripBtnSummary.Size = new System.Drawing.Size(75, 43);
            this.toolStripBtnSummary.Text = "보고서 보기";
            this.toolStripBtnSummary.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripBtnSummary.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnSummary.ToolTipText = "프로젝트 요약 보고서 열기";
            this.toolStripBtnSummary.Click += new System.EventHandler(this.toolStripBtnSummary_Click);

            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 46);

            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(26, 151);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox3);
            this.splitContainer1.Panel1MinSize = 120;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(357, 410);
            this.splitContainer1.SplitterDistance = 120;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 16;
            this.splitContainer1.TabStop = false;

            this.pictureBox3.BackColor = System.Drawing.Color.FromArgb(221, 248, 249);
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(357, 120);
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;

            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.label9);
            this.splitContainer2.Panel1.Controls.Add(this.label8);
            this.splitContainer2.Panel1.Controls.Add(this.label7);
            this.splitContainer2.Panel1.Controls.Add(this.label6);
            this.splitContainer2.Panel1.Controls.Add(this.label5);
            this.splitContainer2.Panel1.Controls.Add(this.label4);
            this.splitContainer2.Panel1.Controls.Add(this.label3);
            this.splitContainer2.Panel1.Controls.Add(this.label2);
            this.splitContainer2.Panel1.Controls.Add(this.label1BatchNew);
            this.splitContainer2.Panel1.Controls.Add(this.labelBatchOpen);
            this.splitContainer2.Panel1.Controls.Add(this.labelNew);
            this.splitContainer2.Panel1.Controls.Add(this.labelOpen);
            // label1 is empty and zero-sized: under Mono such a window breaks the stacking of its
            // siblings and hides the start page's links behind pictureBox1, so it stays out of the panel.
            this.splitContainer2.Panel1.Controls.Add(this.lbRecentlyUsed);
            this.splitContainer2.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainer2.Panel1MinSize = 207;
            this.splitContainer2.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer2.Size = new System.Drawing.Size(357, 289);
            this.splitContainer2.SplitterDistance = 207;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;

            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label9.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(19, 257);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 17);
            this.label9.TabIndex = 35;
            this.label9.Text = "배치작업";

            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label8.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(19, 234);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 17);
            this.label8.TabIndex = 34;
            this.label8.Text = "배치작업";

            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label7.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(19, 211);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 17);
            this.label7.TabIndex = 33;
            this.label7.Text = "프로젝트";

            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label6.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(19, 188);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 17);
            this.label6.TabIndex = 32;
            this.label6.Text = "프로젝트";

            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(11, 397);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 17);
            this.label5.TabIndex = 31;
            this.label5.Text = "공지 사항";
            this.label5.Click += new System.EventHandler(this.label5_Click);

            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(11, 374);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 17);
            this.label4.TabIndex = 30;
            this.label4.Text = "웹 접근성 뉴스";
            this.label4.Click += new System.EventHandler(this.label4_Click);

            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(11, 351);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 17);
            this.label3.TabIndex = 29;
            this.label3.Text = "웹 콘텐츠 제작 기법";
            this.label3.Click += new System.EventHandler(this.label3_Click);

            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(11, 328);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(186, 17);
            this.label2.TabIndex = 28;
            this.label2.Text = "한국형 웹콘텐츠 접근성 지침2";
            this.label2.Click += new System.EventHandler(this.label2_Click);

            this.label1BatchNew.AutoSize = true;
            this.label1BatchNew.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label1BatchNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1BatchNew.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1BatchNew.ForeColor = System.Drawing.Color.Blue;
            this.label1BatchNew.Location = new System.Drawing.Point(119, 258);
            this.label1BatchNew.Margin = new System.Windows.Forms.Padding(0);
            this.label1BatchNew.Name = "label1BatchNew";
            this.label1BatchNew.Size = new System.Drawing.Size(78, 17);
            this.label1BatchNew.TabIndex = 27;
            this.label1BatchNew.Text = "새로 만들기";
            this.label1BatchNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1BatchNew.Click += new System.EventHandler(this.label1BatchNew_Click);

            this.labelBatchOpen.AutoSize = true;
            this.labelBatchOpen.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.labelBatchOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelBatchOpen.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelBatchOpen.ForeColor = System.Drawing.Color.Blue;
            this.labelBatchOpen.Location = new System.Drawing.Point(106, 235);
            this.labelBatchOpen.Margin = new System.Windows.Forms.Padding(0);
            this.labelBatchOpen.Name = "labelBatchOpen";
            this.labelBatchOpen.Size = new System.Drawing.Size(91, 17);
            this.labelBatchOpen.TabIndex = 26;
            this.labelBatchOpen.Text = "점검결과 열기";
            this.labelBatchOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelBatchOpen.Click += new System.EventHandler(this.labelBatchOpen_Click);

            this.labelNew.AutoSize = true;
            this.labelNew.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.labelNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNew.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelNew.ForeColor = System.Drawing.Color.Blue;
            this.labelNew.Location = new System.Drawing.Point(119, 212);
            this.labelNew.Margin = new System.Windows.Forms.Padding(0);
            this.labelNew.Name = "labelNew";
            this.labelNew.Size = new System.Drawing.Size(78, 17);
            this.labelNew.TabIndex = 25;
            this.labelNew.Text = "새로 만들기";
            this.labelNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNew.Click += new System.EventHandler(this.labelNew_Click);

            this.labelOpen.AutoSize = true;
            this.labelOpen.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.labelOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelOpen.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelOpen.ForeColor = System.Drawing.Color.Blue;
            this.labelOpen.Location = new System.Drawing.Point(106, 189);
            this.labelOpen.Margin = new System.Windows.Forms.Padding(0);
            this.labelOpen.Name = "labelOpen";
            this.labelOpen.Size = new System.Drawing.Size(91, 17);
            this.labelOpen.TabIndex = 24;
            this.labelOpen.Text = "점검결과 열기";
            this.labelOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelOpen.Click += new System.EventHandler(this.labelOpenProject_Click);

            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(13, 192);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 17);
            this.label1.TabIndex = 20;

            this.lbRecentlyUsed.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.lbRecentlyUsed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbRecentlyUsed.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbRecentlyUsed.FormattingEnabled = true;
            this.lbRecentlyUsed.ItemHeight = 17;
            this.lbRecentlyUsed.Items.AddRange(new object[] {
                "aaaa",
                "bbbb",
                "cccc"});
            this.lbRecentlyUsed.Location = new System.Drawing.Point(19, 39);
            this.lbRecentlyUsed.MaximumSize = new System.Drawing.Size(169, 150);
            this.lbRecentlyUsed.MinimumSize = new System.Drawing.Size(169, 150);
            this.lbRecentlyUsed.Name = "lbRecentlyUsed";
            this.lbRecentlyUsed.Size = new System.Drawing.Size(169, 136);
            this.lbRecentlyUsed.TabIndex = 2;

            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(207, 289);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;

            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(149, 289);
            this.webBrowser1.TabIndex = 0;

            this.panelTabControl.Controls.Add(this.customTabControl2);
            this.panelTabControl.Location = new System.Drawing.Point(579, 127);
            this.panelTabControl.Name = "panelTabControl";
            this.panelTabControl.Size = new System.Drawing.Size(399, 416);
            this.panelTabControl.TabIndex = 37;

            this.tabPage3.BackColor = System.Drawing.Color.LightBlue;
            this.tabPage3.Location = new System.Drawing.Point(4, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(391, 386);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "tabPage3";

            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Location = new System.Drawing.Point(4, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(391, 386);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "tabPage4";

            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Location = new System.Drawing.Point(4, 4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(391, 386);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "tabPage5";

            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(187, 173);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;

            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(187, 173);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;

            this.customTabControl2.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.customTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTabControl2.Location = new System.Drawing.Point(0, 0);
            this.customTabControl2.Name = "customTabControl2";
            this.customTabControl2.SelectedIndex = 0;
            this.customTabControl2.Size = new System.Drawing.Size(399, 416);
            this.customTabControl2.TabActiveColor = System.Drawing.Color.Azure;
            this.customTabControl2.TabBackColor = System.Drawing.SystemColors.Control;
            this.customTabControl2.TabCloseEnable = false;
            this.customTabControl2.TabFontColor = System.Drawing.SystemColors.WindowText;
            this.customTabControl2.TabIndex = 38;
            this.customTabControl2.TabOverColor = System.Drawing.Color.LightGoldenrodYellow;
            this.customTabControl2.SelectedIndexChanged += new System.EventHandler(this.customTabControl2_SelectedIndexChanged);
            this.customTabControl2.VisibleChanged += new System.EventHandler(this.customTabControl2_VisibleChanged);
            this.customTabControl2.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.customTabControl2_ControlAdded);
            this.customTabControl2.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.customTabControl2_ControlRemoved);

            this.ClientSize = new System.Drawing.Size(990, 673);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelTabControl);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.mainMenu);
            this.Controls.Add(this.statusBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenu;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "K-WAH4.4";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KWA_Main_FormClosing);
            this.Load += new System.EventHandler(this.KWA_Main_Load);
            this.VisibleChanged += new System.EventHandler(this.KWAHMain_VisibleChanged);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItemFile;
        private System.Windows.Forms.ToolStripMenuItem menuItemExit;
        private System.Windows.Forms.ToolStripMenuItem menuItemWindow;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripMenuItem 프로젝트ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 도움말ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSearchWeb;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem menuItemStartPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 프로젝트디렉토리설정ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem MenuItemRecentProject;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 새로만들기NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 프로젝트PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 배치작업BToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 열기OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 프로젝트PToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 배치작업BToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 삭제DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 프로젝트PToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 배치작업BToolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintAll;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrnURLList;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrnWebSource;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem MenuItemWebPage;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintSummaryReport;
        private System.Windows.Forms.ToolStripMenuItem MenuItemGoToWebofStartPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButtonStartPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton toolStripMainSubItemView;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListBox lbRecentlyUsed;
        private System.Windows.Forms.Label label1BatchNew;
        private System.Windows.Forms.Label labelBatchOpen;
        private System.Windows.Forms.Label labelNew;
        private System.Windows.Forms.Label labelOpen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripMenuItem 계속만들기EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 프로젝트PToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 배치작업BToolStripMenuItem4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripMenuItem 설정저장SToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripBtnSummary;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem 한국형웹콘텐츠접근성지침2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 웹콘텐츠제작기법ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 웹접근성뉴스ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 공지사항ToolStripMenuItem;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripMenuItem MenuItemReport;
        private System.Windows.Forms.ToolStripMenuItem MenuItemRptSummary;
        private System.Windows.Forms.ToolStripMenuItem MenuItemURLCollection;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDetailURL;
        private System.Windows.Forms.ToolStripButton toolStripBtnDockPanel;
        private System.Windows.Forms.Panel panelTabControl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem MenuItemApp1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemApp2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExt;
        private System.Windows.Forms.ToolStripMenuItem kWAH40버전관리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private FlatTabControl.customTabControl customTabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
    }
}
