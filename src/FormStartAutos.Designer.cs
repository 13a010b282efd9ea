namespace KWAH44
{
    partial class FormStartAutos
    {
         /// <summary>
         /// Required designer variable.
         /// </summary>
         private System.ComponentModel.IContainer components = null;

         /// <summary>
         /// Clean up any resources being used.
         /// </summary>
         /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
         protected override void Dispose(bool disposing)
         {
              if (disposing && (components != null))
              {
                   components.Dispose();
              }
              base.Dispose(disposing);
         }

         #region Windows Form Designer generated code

         /// <summary>
         /// Required method for Designer support - do not modify
         /// the contents of this method with the code editor.
         /// </summary>
         private void InitializeComponent()
         {
              System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStartAutos));
              this.label1 = new System.Windows.Forms.Label();
              this.groupBox1 = new System.Windows.Forms.GroupBox();
              this.tbProjectName = new System.Windows.Forms.TextBox();
              this.groupBox2 = new System.Windows.Forms.GroupBox();
              this.rbFile = new System.Windows.Forms.RadioButton();
              this.rbUrl = new System.Windows.Forms.RadioButton();
              this.gbURL = new System.Windows.Forms.GroupBox();
              this.btnDir = new System.Windows.Forms.Button();
              this.lbUrl = new System.Windows.Forms.Label();
              this.btnGoNav = new System.Windows.Forms.Button();
              this.tbStdURL = new System.Windows.Forms.TextBox();
              this.lbURLis = new System.Windows.Forms.Label();
              this.groupBoxOption = new System.Windows.Forms.GroupBox();
              this.tabControl2 = new System.Windows.Forms.TabControl();
              this.tabPage4 = new System.Windows.Forms.TabPage();
              this.groupBox5 = new System.Windows.Forms.GroupBox();
              this.label5 = new System.Windows.Forms.Label();
              this.comboBoxDTD = new System.Windows.Forms.ComboBox();
              this.label8 = new System.Windows.Forms.Label();
              this.comboBoxEncoding = new System.Windows.Forms.ComboBox();
              this.groupBoxAutoOption = new System.Windows.Forms.GroupBox();
              this.cbJsProcess = new System.Windows.Forms.CheckBox();
              this.label2 = new System.Windows.Forms.Label();
              this.nUpDownWait = new System.Windows.Forms.NumericUpDown();
              this.label3 = new System.Windows.Forms.Label();
              this.nUpDownSamePages = new System.Windows.Forms.NumericUpDown();
              this.label4 = new System.Windows.Forms.Label();
              this.label7 = new System.Windows.Forms.Label();
              this.nUpDownDepth = new System.Windows.Forms.NumericUpDown();
              this.nUpDownPages = new System.Windows.Forms.NumericUpDown();
              this.tabPage5 = new System.Windows.Forms.TabPage();
              this.groupBoxPr = new System.Windows.Forms.GroupBox();
              this.tbURLPr = new System.Windows.Forms.TextBox();
              this.listBoxURLPr = new System.Windows.Forms.ListBox();
              this.btnURLAddPr = new System.Windows.Forms.Button();
              this.btnURLDelPr = new System.Windows.Forms.Button();
              this.tabPage6 = new System.Windows.Forms.TabPage();
              this.groupBoxEx = new System.Windows.Forms.GroupBox();
              this.tbURLX = new System.Windows.Forms.TextBox();
              this.cbURLX = new System.Windows.Forms.CheckBox();
              this.listBoxURLX = new System.Windows.Forms.CheckedListBox();
              this.btnURLAddX = new System.Windows.Forms.Button();
              this.btnURLDelX = new System.Windows.Forms.Button();
              this.textBox2 = new System.Windows.Forms.TextBox();
              this.listBoxAURLP = new System.Windows.Forms.ListBox();
              this.btnAURLPAdd = new System.Windows.Forms.Button();
              this.btnAURLPDel = new System.Windows.Forms.Button();
              this.splitContainer1 = new System.Windows.Forms.SplitContainer();
              this.tb3 = new System.Windows.Forms.TextBox();
              this.btnClose = new System.Windows.Forms.Button();
              this.tb2 = new System.Windows.Forms.TextBox();
              this.tb1 = new System.Windows.Forms.TextBox();
              this.btnStart = new System.Windows.Forms.Button();
              this.groupBox1.SuspendLayout();
              this.groupBox2.SuspendLayout();
              this.gbURL.SuspendLayout();
              this.groupBoxOption.SuspendLayout();
              this.tabControl2.SuspendLayout();
              this.tabPage4.SuspendLayout();
              this.groupBox5.SuspendLayout();
              this.groupBoxAutoOption.SuspendLayout();
              ((System.ComponentModel.ISupportInitialize)(this.nUpDownWait)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.nUpDownSamePages)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.nUpDownDepth)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.nUpDownPages)).BeginInit();
              this.tabPage5.SuspendLayout();
              this.groupBoxPr.SuspendLayout();
              this.tabPage6.SuspendLayout();
              this.groupBoxEx.SuspendLayout();
              ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
              this.splitContainer1.Panel1.SuspendLayout();
              this.splitContainer1.SuspendLayout();
              this.SuspendLayout();
              // 
              // label1
              // 
              this.label1.AutoSize = true;
              this.label1.Location = new System.Drawing.Point(17, 22);
              this.label1.Name = "label1";
              this.label1.Size = new System.Drawing.Size(85, 12);
              this.label1.TabIndex = 0;
              this.label1.Text = "프로젝트 이름:";
              // 
              // groupBox1
              // 
              this.groupBox1.Controls.Add(this.tbProjectName);
              this.groupBox1.Controls.Add(this.groupBox2);
              this.groupBox1.Controls.Add(this.label1);
              this.groupBox1.Location = new System.Drawing.Point(10, 11);
              this.groupBox1.Name = "groupBox1";
              this.groupBox1.Size = new System.Drawing.Size(302, 99);
              this.groupBox1.TabIndex = 5;
              this.groupBox1.TabStop = false;
              this.groupBox1.Text = "프로젝트 지정(&N)";
              // 
              // tbProjectName
              // 
              this.tbProjectName.AccessibleName = "프로젝트 이름";
              this.tbProjectName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
              this.tbProjectName.Location = new System.Drawing.Point(108, 19);
              this.tbProjectName.Name = "tbProjectName";
              this.tbProjectName.Size = new System.Drawing.Size(188, 21);
              this.tbProjectName.TabIndex = 10;
              this.tbProjectName.TextChanged += new System.EventHandler(this.tbProjectName_TextChanged);
              // 
              // groupBox2
              // 
              this.groupBox2.Controls.Add(this.rbFile);
              this.groupBox2.Controls.Add(this.rbUrl);
              this.groupBox2.Location = new System.Drawing.Point(15, 44);
              this.groupBox2.Name = "groupBox2";
              this.groupBox2.Size = new System.Drawing.Size(230, 43);
              this.groupBox2.TabIndex = 15;
              this.groupBox2.TabStop = false;
              this.groupBox2.Text = "점검 대상";
              // 
              // rbFile
              // 
              this.rbFile.AutoSize = true;
              this.rbFile.Location = new System.Drawing.Point(134, 20);
              this.rbFile.Name = "rbFile";
              this.rbFile.Size = new System.Drawing.Size(75, 16);
              this.rbFile.TabIndex = 25;
              this.rbFile.Text = "파일 평가";
              this.rbFile.UseVisualStyleBackColor = true;
              // 
              // rbUrl
              // 
              this.rbUrl.AutoSize = true;
              this.rbUrl.Checked = true;
              this.rbUrl.Location = new System.Drawing.Point(21, 20);
              this.rbUrl.Name = "rbUrl";
              this.rbUrl.Size = new System.Drawing.Size(74, 16);
              this.rbUrl.TabIndex = 20;
              this.rbUrl.TabStop = true;
              this.rbUrl.Text = "URL 평가";
              this.rbUrl.UseVisualStyleBackColor = true;
              this.rbUrl.CheckedChanged += new System.EventHandler(this.rbUrl_CheckedChanged);
              // 
              // gbURL
              // 
              this.gbURL.BackColor = System.Drawing.Color.Transparent;
              this.gbURL.Controls.Add(this.btnDir);
              this.gbURL.Controls.Add(this.lbUrl);
              this.gbURL.Controls.Add(this.btnGoNav);
              this.gbURL.Controls.Add(this.tbStdURL);
              this.gbURL.Controls.Add(this.lbURLis);
              this.gbURL.Location = new System.Drawing.Point(10, 118);
              this.gbURL.Name = "gbURL";
              this.gbURL.Size = new System.Drawing.Size(352, 73);
              this.gbURL.TabIndex = 30;
              this.gbURL.TabStop = false;
              this.gbURL.Text = "평가할 홈 페이지(&U)";
              // 
              // btnDir
              // 
              this.btnDir.Location = new System.Drawing.Point(271, 43);
              this.btnDir.Name = "btnDir";
              this.btnDir.Size = new System.Drawing.Size(40, 20);
              this.btnDir.TabIndex = 40;
              this.btnDir.TabStop = false;
              this.btnDir.Text = "찾기";
              this.btnDir.UseVisualStyleBackColor = true;
              this.btnDir.Visible = false;
              this.btnDir.Click += new System.EventHandler(this.btnDir_Click);
              // 
              // lbUrl
              // 
              this.lbUrl.AutoSize = true;
              this.lbUrl.Location = new System.Drawing.Point(18, 21);
              this.lbUrl.Name = "lbUrl";
              this.lbUrl.Size = new System.Drawing.Size(192, 12);
              this.lbUrl.TabIndex = 16;
              this.lbUrl.Text = "자동 점검 대상 URL을 입력합니다.";
              // 
              // btnGoNav
              // 
              this.btnGoNav.AccessibleName = "찾아보기";
              this.btnGoNav.Image = ((System.Drawing.Image)(resources.GetObject("btnGoNav.Image")));
              this.btnGoNav.Location = new System.Drawing.Point(317, 40);
              this.btnGoNav.Name = "btnGoNav";
              this.btnGoNav.Size = new System.Drawing.Size(26, 26);
              this.btnGoNav.TabIndex = 39;
              this.btnGoNav.UseVisualStyleBackColor = true;
              this.btnGoNav.Click += new System.EventHandler(this.btnGoNav_Click);
              // 
              // tbStdURL
              // 
              this.tbStdURL.AccessibleName = "URL";
              this.tbStdURL.ImeMode = System.Windows.Forms.ImeMode.Alpha;
              this.tbStdURL.Location = new System.Drawing.Point(53, 42);
              this.tbStdURL.Name = "tbStdURL";
              this.tbStdURL.Size = new System.Drawing.Size(258, 21);
              this.tbStdURL.TabIndex = 35;
              this.tbStdURL.Text = "http://";
              this.tbStdURL.TextChanged += new System.EventHandler(this.tbStdURL_TextChanged);
              this.tbStdURL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbStdURL_KeyDown);
              // 
              // lbURLis
              // 
              this.lbURLis.AutoSize = true;
              this.lbURLis.Location = new System.Drawing.Point(18, 47);
              this.lbURLis.Name = "lbURLis";
              this.lbURLis.Size = new System.Drawing.Size(32, 12);
              this.lbURLis.TabIndex = 11;
              this.lbURLis.Text = "URL:";
              // 
              // groupBoxOption
              // 
              this.groupBoxOption.Controls.Add(this.tabControl2);
              this.groupBoxOption.Location = new System.Drawing.Point(10, 199);
              this.groupBoxOption.Name = "groupBoxOption";
              this.groupBoxOption.Size = new System.Drawing.Size(352, 252);
              this.groupBoxOption.TabIndex = 40;
              this.groupBoxOption.TabStop = false;
              this.groupBoxOption.Text = "자동점검설정(&O)";
              // 
              // tabControl2
              // 
              this.tabControl2.Controls.Add(this.tabPage4);
              this.tabControl2.Controls.Add(this.tabPage5);
              this.tabControl2.Controls.Add(this.tabPage6);
              this.tabControl2.Location = new System.Drawing.Point(10, 16);
              this.tabControl2.Name = "tabControl2";
              this.tabControl2.SelectedIndex = 0;
              this.tabControl2.Size = new System.Drawing.Size(337, 230);
              this.tabControl2.TabIndex = 20;
              this.tabControl2.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl2_Selecting);
              // 
              // tabPage4
              // 
              this.tabPage4.Controls.Add(this.groupBox5);
              this.tabPage4.Controls.Add(this.groupBoxAutoOption);
              this.tabPage4.Location = new System.Drawing.Point(4, 22);
              this.tabPage4.Name = "tabPage4";
              this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
              this.tabPage4.Size = new System.Drawing.Size(329, 204);
              this.tabPage4.TabIndex = 0;
              this.tabPage4.Text = "옵션 설정";
              this.tabPage4.UseVisualStyleBackColor = true;
              // 
              // groupBox5
              // 
              this.groupBox5.Controls.Add(this.label5);
              this.groupBox5.Controls.Add(this.comboBoxDTD);
              this.groupBox5.Controls.Add(this.label8);
              this.groupBox5.Controls.Add(this.comboBoxEncoding);
              this.groupBox5.Location = new System.Drawing.Point(8, 132);
              this.groupBox5.Name = "groupBox5";
              this.groupBox5.Size = new System.Drawing.Size(313, 69);
              this.groupBox5.TabIndex = 75;
              this.groupBox5.TabStop = false;
              this.groupBox5.Text = "소스 기본 인코딩/DTD 설정";
              // 
              // label5
              // 
              this.label5.AutoSize = true;
              this.label5.Location = new System.Drawing.Point(32, 46);
              this.label5.Name = "label5";
              this.label5.Size = new System.Drawing.Size(89, 12);
              this.label5.TabIndex = 78;
              this.label5.Text = "적용 DTD 형식:";
              // 
              // comboBoxDTD
              // 
              this.comboBoxDTD.FormattingEnabled = true;
              this.comboBoxDTD.Items.AddRange(new object[] {
            "HTML 4.01",
            "XHTML 1.0/XHTML1.1",
            "HTML 5"});
              this.comboBoxDTD.Location = new System.Drawing.Point(132, 43);
              this.comboBoxDTD.Name = "comboBoxDTD";
              this.comboBoxDTD.Size = new System.Drawing.Size(169, 20);
              this.comboBoxDTD.TabIndex = 77;
              // 
              // label8
              // 
              this.label8.AutoSize = true;
              this.label8.Location = new System.Drawing.Point(32, 23);
              this.label8.Name = "label8";
              this.label8.Size = new System.Drawing.Size(73, 12);
              this.label8.TabIndex = 76;
              this.label8.Text = "적용 인코딩:";
              // 
              // comboBoxEncoding
              // 
              this.comboBoxEncoding.FormattingEnabled = true;
              this.comboBoxEncoding.Items.AddRange(new object[] {
            "KSC_5601/EUC-KR(한국어)",
            "UTF-8(unicode-worldwide)",
            "UTF-16(unicode-worldwide)"});
              this.comboBoxEncoding.Location = new System.Drawing.Point(109, 18);
              this.comboBoxEncoding.Name = "comboBoxEncoding";
              this.comboBoxEncoding.Size = new System.Drawing.Size(192, 20);
              this.comboBoxEncoding.TabIndex = 75;
              // 
              // groupBoxAutoOption
              // 
              this.groupBoxAutoOption.Controls.Add(this.cbJsProcess);
              this.groupBoxAutoOption.Controls.Add(this.label2);
              this.groupBoxAutoOption.Controls.Add(this.nUpDownWait);
              this.groupBoxAutoOption.Controls.Add(this.label3);
              this.groupBoxAutoOption.Controls.Add(this.nUpDownSamePages);
              this.groupBoxAutoOption.Controls.Add(this.label4);
              this.groupBoxAutoOption.Controls.Add(this.label7);
              this.groupBoxAutoOption.Controls.Add(this.nUpDownDepth);
              this.groupBoxAutoOption.Controls.Add(this.nUpDownPages);
              this.groupBoxAutoOption.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
              this.groupBoxAutoOption.Location = new System.Drawing.Point(8, 7);
              this.groupBoxAutoOption.Name = "groupBoxAutoOption";
              this.groupBoxAutoOption.Size = new System.Drawing.Size(313, 120);
              this.groupBoxAutoOption.TabIndex = 36;
              this.groupBoxAutoOption.TabStop = false;
              this.groupBoxAutoOption.Text = " 자동점검 설정";
              // 
              // cbJsProcess
              // 
              this.cbJsProcess.AutoSize = true;
              this.cbJsProcess.Location = new System.Drawing.Point(6, 45);
              this.cbJsProcess.Name = "cbJsProcess";
              this.cbJsProcess.Size = new System.Drawing.Size(101, 21);
              this.cbJsProcess.TabIndex = 46;
              this.cbJsProcess.Text = "JS 주소 수집";
              this.cbJsProcess.UseVisualStyleBackColor = false;
              this.cbJsProcess.CheckedChanged += new System.EventHandler(this.cbJsProcess_CheckedChanged);
              // 
              // label2
              // 
              this.label2.AutoSize = true;
              this.label2.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
              this.label2.Location = new System.Drawing.Point(107, 95);
              this.label2.Name = "label2";
              this.label2.Size = new System.Drawing.Size(139, 17);
              this.label2.TabIndex = 41;
              this.label2.Text = "응답 시간(10초~60초):";
              // 
              // nUpDownWait
              // 
              this.nUpDownWait.AccessibleName = "응답 시간(10초~60초):";
              this.nUpDownWait.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
              this.nUpDownWait.Location = new System.Drawing.Point(252, 91);
              this.nUpDownWait.Maximum = new decimal(new int[] {
                60,
                0,
                0,
                0});
              this.nUpDownWait.Minimum = new decimal(new int[] {
                10,
                0,
                0,
                0});
              this.nUpDownWait.Name = "nUpDownWait";
              this.nUpDownWait.Size = new System.Drawing.Size(50, 25);
              this.nUpDownWait.TabIndex = 49;
              this.nUpDownWait.Value = new decimal(new int[] {
                10,
                0,
                0,
                0});
              this.nUpDownWait.ValueChanged += new System.EventHandler(this.nUpDownWait_ValueChanged);
              // 
              // label3
              // 
              this.label3.AutoSize = true;
              this.label3.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
              this.label3.Location = new System.Drawing.Point(28, 70);
              this.label3.Name = "label3";
              this.label3.Size = new System.Drawing.Size(219, 17);
              this.label3.TabIndex = 10;
              this.label3.Text = "동일 게시판 페이지 수집 수(1~100):";
              // 
              // nUpDownSamePages
              // 
              this.nUpDownSamePages.AccessibleName = "동일 게시판 페이지 수집 수(0~10):";
              this.nUpDownSamePages.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
              this.nUpDownSamePages.Location = new System.Drawing.Point(252, 66);
              this.nUpDownSamePages.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                0});
              this.nUpDownSamePages.Name = "nUpDownSamePages";
              this.nUpDownSamePages.Size = new System.Drawing.Size(50, 25);
              this.nUpDownSamePages.TabIndex = 48;
              this.nUpDownSamePages.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
              this.nUpDownSamePages.ValueChanged += new System.EventHandler(this.nUpDownSamePages_ValueChanged);
              // 
              // label4
              // 
              this.label4.AutoSize = true;
              this.label4.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
              this.label4.Location = new System.Drawing.Point(104, 46);
              this.label4.Name = "label4";
              this.label4.Size = new System.Drawing.Size(142, 17);
              this.label4.TabIndex = 5;
              this.label4.Text = "/ 수집깊이 제한(1~20):";
              // 
              // label7
              // 
              this.label7.AutoSize = true;
              this.label7.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
              this.label7.Location = new System.Drawing.Point(58, 20);
              this.label7.Name = "label7";
              this.label7.Size = new System.Drawing.Size(161, 17);
              this.label7.TabIndex = 4;
              this.label7.Text = "수집 페이지 수(무제한: 0):";
              // 
              // nUpDownDepth
              // 
              this.nUpDownDepth.AccessibleName = "수집 깊이 제한(1~20):";
              this.nUpDownDepth.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
              this.nUpDownDepth.Location = new System.Drawing.Point(252, 41);
              this.nUpDownDepth.Maximum = new decimal(new int[] {
                20,
                0,
                0,
                0});
              this.nUpDownDepth.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                0});
              this.nUpDownDepth.Name = "nUpDownDepth";
              this.nUpDownDepth.Size = new System.Drawing.Size(50, 25);
              this.nUpDownDepth.TabIndex = 47;
              this.nUpDownDepth.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
              this.nUpDownDepth.ValueChanged += new System.EventHandler(this.nUpDownDepth_ValueChanged);
              // 
              // nUpDownPages
              // 
              this.nUpDownPages.AccessibleName = "수집 페이지 수(무제한: 0):";
              this.nUpDownPages.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
              this.nUpDownPages.Location = new System.Drawing.Point(224, 16);
              this.nUpDownPages.Maximum = new decimal(new int[] {
                999999,
                0,
                0,
                0});
              this.nUpDownPages.Name = "nUpDownPages";
              this.nUpDownPages.Size = new System.Drawing.Size(78, 25);
              this.nUpDownPages.TabIndex = 45;
              this.nUpDownPages.ThousandsSeparator = true;
              this.nUpDownPages.ValueChanged += new System.EventHandler(this.nUpDownPages_ValueChanged);
              // 
              // tabPage5
              // 
              this.tabPage5.Controls.Add(this.groupBoxPr);
              this.tabPage5.Location = new System.Drawing.Point(4, 22);
              this.tabPage5.Name = "tabPage5";
              this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
              this.tabPage5.Size = new System.Drawing.Size(329, 204);
              this.tabPage5.TabIndex = 1;
              this.tabPage5.Text = "우선점검 URL 설정";
              this.tabPage5.UseVisualStyleBackColor = true;
              // 
              // groupBoxPr
              // 
              this.groupBoxPr.Controls.Add(this.tbURLPr);
              this.groupBoxPr.Controls.Add(this.listBoxURLPr);
              this.groupBoxPr.Controls.Add(this.btnURLAddPr);
              this.groupBoxPr.Controls.Add(this.btnURLDelPr);
              this.groupBoxPr.Location = new System.Drawing.Point(9, 8);
              this.groupBoxPr.Name = "groupBoxPr";
              this.groupBoxPr.Size = new System.Drawing.Size(310, 190);
              this.groupBoxPr.TabIndex = 0;
              this.groupBoxPr.TabStop = false;
              this.groupBoxPr.Text = "우선 점검할 URL";
              // 
              // tbURLPr
              // 
              this.tbURLPr.ImeMode = System.Windows.Forms.ImeMode.Alpha;
              this.tbURLPr.Location = new System.Drawing.Point(7, 161);
              this.tbURLPr.Name = "tbURLPr";
              this.tbURLPr.Size = new System.Drawing.Size(202, 21);
              this.tbURLPr.TabIndex = 55;
              // 
              // listBoxURLPr
              // 
              this.listBoxURLPr.AccessibleName = "우선점검 URL 목록";
              this.listBoxURLPr.FormattingEnabled = true;
              this.listBoxURLPr.ItemHeight = 12;
              this.listBoxURLPr.Location = new System.Drawing.Point(6, 20);
              this.listBoxURLPr.Name = "listBoxURLPr";
              this.listBoxURLPr.ScrollAlwaysVisible = true;
              this.listBoxURLPr.Size = new System.Drawing.Size(296, 136);
              this.listBoxURLPr.TabIndex = 50;
              this.listBoxURLPr.SelectedValueChanged += new System.EventHandler(this.listBoxURLPr_SelectedValueChanged);
              // 
              // btnURLAddPr
              // 
              this.btnURLAddPr.Location = new System.Drawing.Point(213, 161);
              this.btnURLAddPr.Name = "btnURLAddPr";
              this.btnURLAddPr.Size = new System.Drawing.Size(40, 22);
              this.btnURLAddPr.TabIndex = 60;
              this.btnURLAddPr.Text = "추가";
              this.btnURLAddPr.UseVisualStyleBackColor = true;
              this.btnURLAddPr.Click += new System.EventHandler(this.btnURLAddPr_Click);
              // 
              // btnURLDelPr
              // 
              this.btnURLDelPr.Location = new System.Drawing.Point(256, 161);
              this.btnURLDelPr.Name = "btnURLDelPr";
              this.btnURLDelPr.Size = new System.Drawing.Size(40, 22);
              this.btnURLDelPr.TabIndex = 65;
              this.btnURLDelPr.Text = "삭제";
              this.btnURLDelPr.UseVisualStyleBackColor = true;
              this.btnURLDelPr.Click += new System.EventHandler(this.btnURLDelPr_Click);
              // 
              // tabPage6
              // 
              this.tabPage6.Controls.Add(this.groupBoxEx);
              this.tabPage6.Location = new System.Drawing.Point(4, 22);
              this.tabPage6.Name = "tabPage6";
              this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
              this.tabPage6.Size = new System.Drawing.Size(329, 204);
              this.tabPage6.TabIndex = 2;
              this.tabPage6.Text = "점검시 제외 URL 설정";
              this.tabPage6.UseVisualStyleBackColor = true;
              // 
              // groupBoxEx
              // 
              this.groupBoxEx.Controls.Add(this.tbURLX);
              this.groupBoxEx.Controls.Add(this.cbURLX);
              this.groupBoxEx.Controls.Add(this.listBoxURLX);
              this.groupBoxEx.Controls.Add(this.btnURLAddX);
              this.groupBoxEx.Controls.Add(this.btnURLDelX);
              this.groupBoxEx.Location = new System.Drawing.Point(7, 6);
              this.groupBoxEx.Name = "groupBoxEx";
              this.groupBoxEx.Size = new System.Drawing.Size(316, 195);
              this.groupBoxEx.TabIndex = 34;
              this.groupBoxEx.TabStop = false;
              this.groupBoxEx.Text = "제외할 URL 목록";
              // 
              // tbURLX
              // 
              this.tbURLX.AccessibleName = "제외 URL 입력";
              this.tbURLX.ImeMode = System.Windows.Forms.ImeMode.Alpha;
              this.tbURLX.Location = new System.Drawing.Point(10, 166);
              this.tbURLX.Name = "tbURLX";
              this.tbURLX.Size = new System.Drawing.Size(202, 21);
              this.tbURLX.TabIndex = 77;
              this.tbURLX.TextChanged += new System.EventHandler(this.tbURLX_TextChanged);
              // 
              // cbURLX
              // 
              this.cbURLX.AutoSize = true;
              this.cbURLX.Location = new System.Drawing.Point(25, 146);
              this.cbURLX.Name = "cbURLX";
              this.cbURLX.Size = new System.Drawing.Size(168, 16);
              this.cbURLX.TabIndex = 75;
              this.cbURLX.Text = "하위 디렉토리 페이지 포함";
              this.cbURLX.UseVisualStyleBackColor = true;
              // 
              // listBoxURLX
              // 
              this.listBoxURLX.AccessibleName = "젱외할 URL목록";
              this.listBoxURLX.FormattingEnabled = true;
              this.listBoxURLX.Location = new System.Drawing.Point(8, 18);
              this.listBoxURLX.Name = "listBoxURLX";
              this.listBoxURLX.ScrollAlwaysVisible = true;
              this.listBoxURLX.Size = new System.Drawing.Size(296, 116);
              this.listBoxURLX.TabIndex = 70;
              this.listBoxURLX.SelectedValueChanged += new System.EventHandler(this.listBoxURLX_SelectedValueChanged);
              // 
              // btnURLAddX
              // 
              this.btnURLAddX.Location = new System.Drawing.Point(221, 167);
              this.btnURLAddX.Name = "btnURLAddX";
              this.btnURLAddX.Size = new System.Drawing.Size(40, 22);
              this.btnURLAddX.TabIndex = 78;
              this.btnURLAddX.Text = "추가";
              this.btnURLAddX.UseVisualStyleBackColor = true;
              this.btnURLAddX.Click += new System.EventHandler(this.btnURLAddX_Click);
              // 
              // btnURLDelX
              // 
              this.btnURLDelX.Location = new System.Drawing.Point(267, 167);
              this.btnURLDelX.Name = "btnURLDelX";
              this.btnURLDelX.Size = new System.Drawing.Size(40, 22);
              this.btnURLDelX.TabIndex = 79;
              this.btnURLDelX.Text = "삭제";
              this.btnURLDelX.UseVisualStyleBackColor = true;
              this.btnURLDelX.Click += new System.EventHandler(this.btnURLDelX_Click);
              // 
              // textBox2
              // 
              this.textBox2.Location = new System.Drawing.Point(13, 146);
              this.textBox2.Name = "textBox2";
              this.textBox2.Size = new System.Drawing.Size(202, 21);
              this.textBox2.TabIndex = 16;
              // 
              // listBoxAURLP
              // 
              this.listBoxAURLP.FormattingEnabled = true;
              this.listBoxAURLP.ItemHeight = 12;
              this.listBoxAURLP.Location = new System.Drawing.Point(13, 17);
              this.listBoxAURLP.Name = "listBoxAURLP";
              this.listBoxAURLP.ScrollAlwaysVisible = true;
              this.listBoxAURLP.Size = new System.Drawing.Size(296, 124);
              this.listBoxAURLP.TabIndex = 7;
              // 
              // btnAURLPAdd
              // 
              this.btnAURLPAdd.Location = new System.Drawing.Point(222, 146);
              this.btnAURLPAdd.Name = "btnAURLPAdd";
              this.btnAURLPAdd.Size = new System.Drawing.Size(40, 22);
              this.btnAURLPAdd.TabIndex = 8;
              this.btnAURLPAdd.Text = "추가";
              this.btnAURLPAdd.UseVisualStyleBackColor = true;
              // 
              // btnAURLPDel
              // 
              this.btnAURLPDel.Location = new System.Drawing.Point(268, 146);
              this.btnAURLPDel.Name = "btnAURLPDel";
              this.btnAURLPDel.Size = new System.Drawing.Size(40, 22);
              this.btnAURLPDel.TabIndex = 10;
              this.btnAURLPDel.Text = "삭제";
              this.btnAURLPDel.UseVisualStyleBackColor = true;
              // 
              // splitContainer1
              // 
              this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
              this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
              this.splitContainer1.Location = new System.Drawing.Point(0, 0);
              this.splitContainer1.Name = "splitContainer1";
              // 
              // splitContainer1.Panel1
              // 
              this.splitContainer1.Panel1.Controls.Add(this.tb3);
              this.splitContainer1.Panel1.Controls.Add(this.btnClose);
              this.splitContainer1.Panel1.Controls.Add(this.tb2);
              this.splitContainer1.Panel1.Controls.Add(this.groupBoxOption);
              this.splitContainer1.Panel1.Controls.Add(this.tb1);
              this.splitContainer1.Panel1.Controls.Add(this.btnStart);
              this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
              this.splitContainer1.Panel1.Controls.Add(this.gbURL);
              this.splitContainer1.Size = new System.Drawing.Size(877, 463);
              this.splitContainer1.SplitterDistance = 373;
              this.splitContainer1.TabIndex = 44;
              this.splitContainer1.TabStop = false;
              // 
              // tb3
              // 
              this.tb3.Location = new System.Drawing.Point(240, 105);
              this.tb3.Name = "tb3";
              this.tb3.Size = new System.Drawing.Size(47, 21);
              this.tb3.TabIndex = 2;
              this.tb3.Visible = false;
              this.tb3.TextChanged += new System.EventHandler(this.tb3_TextChanged);
              // 
              // btnClose
              // 
              this.btnClose.Location = new System.Drawing.Point(318, 96);
              this.btnClose.Name = "btnClose";
              this.btnClose.Size = new System.Drawing.Size(48, 27);
              this.btnClose.TabIndex = 110;
              this.btnClose.Text = "닫기";
              this.btnClose.UseVisualStyleBackColor = true;
              this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
              // 
              // tb2
              // 
              this.tb2.Location = new System.Drawing.Point(190, 105);
              this.tb2.Name = "tb2";
              this.tb2.Size = new System.Drawing.Size(47, 21);
              this.tb2.TabIndex = 1;
              this.tb2.Visible = false;
              this.tb2.TextChanged += new System.EventHandler(this.tb2_TextChanged);
              // 
              // tb1
              // 
              this.tb1.Location = new System.Drawing.Point(140, 105);
              this.tb1.Name = "tb1";
              this.tb1.Size = new System.Drawing.Size(47, 21);
              this.tb1.TabIndex = 0;
              this.tb1.Visible = false;
              this.tb1.TextChanged += new System.EventHandler(this.tb1_TextChanged);
              // 
              // btnStart
              // 
              this.btnStart.BackColor = System.Drawing.Color.Transparent;
              this.btnStart.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
              this.btnStart.ForeColor = System.Drawing.Color.Black;
              this.btnStart.Location = new System.Drawing.Point(318, 21);
              this.btnStart.Name = "btnStart";
              this.btnStart.Size = new System.Drawing.Size(48, 69);
              this.btnStart.TabIndex = 100;
              this.btnStart.Text = "시작";
              this.btnStart.UseVisualStyleBackColor = false;
              this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
              // 
              // FormStartAutos
              // 
              this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
              this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
              this.ClientSize = new System.Drawing.Size(877, 463);
              this.Controls.Add(this.splitContainer1);
              this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
              this.MaximizeBox = false;
              this.MinimizeBox = false;
              this.Name = "FormStartAutos";
              this.ShowInTaskbar = false;
              this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
              this.Text = "자동 점검 설정";
              this.Load += new System.EventHandler(this.FormStartAutos_Load);
              this.groupBox1.ResumeLayout(false);
              this.groupBox1.PerformLayout();
              this.groupBox2.ResumeLayout(false);
              this.groupBox2.PerformLayout();
              this.gbURL.ResumeLayout(false);
              this.gbURL.PerformLayout();
              this.groupBoxOption.ResumeLayout(false);
              this.tabControl2.ResumeLayout(false);
              this.tabPage4.ResumeLayout(false);
              this.groupBox5.ResumeLayout(false);
              this.groupBox5.PerformLayout();
              this.groupBoxAutoOption.ResumeLayout(false);
              this.groupBoxAutoOption.PerformLayout();
              ((System.ComponentModel.ISupportInitialize)(this.nUpDownWait)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.nUpDownSamePages)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.nUpDownDepth)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.nUpDownPages)).EndInit();
              this.tabPage5.ResumeLayout(false);
              this.groupBoxPr.ResumeLayout(false);
              this.groupBoxPr.PerformLayout();
              this.tabPage6.ResumeLayout(false);
              this.groupBoxEx.ResumeLayout(false);
              this.groupBoxEx.PerformLayout();
              this.splitContainer1.Panel1.ResumeLayout(false);
              this.splitContainer1.Panel1.PerformLayout();
              ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
              this.splitContainer1.ResumeLayout(false);
              this.ResumeLayout(false);

         }

         #endregion

         private System.Windows.Forms.Label label1;
         private System.Windows.Forms.TextBox textBox1;
         private System.Windows.Forms.GroupBox groupBox1;
         private System.Windows.Forms.GroupBox groupBox2;
         private System.Windows.Forms.GroupBox gbURL;
         private System.Windows.Forms.Label lbUrl;
         private System.Windows.Forms.Label lbURLis;
         private System.Windows.Forms.GroupBox groupBoxOption;
         private System.Windows.Forms.TabControl tabControl2;
         private System.Windows.Forms.TabPage tabPage4;
         private System.Windows.Forms.GroupBox groupBoxAutoOption;
         private System.Windows.Forms.Label label3;
         public System.Windows.Forms.NumericUpDown nUpDownSamePages;
         private System.Windows.Forms.Label label4;
         private System.Windows.Forms.Label label7;
         public System.Windows.Forms.NumericUpDown nUpDownDepth;
         public System.Windows.Forms.NumericUpDown nUpDownPages;
         private System.Windows.Forms.TabPage tabPage5;
         private System.Windows.Forms.GroupBox groupBox3;
         private System.Windows.Forms.ListBox listBoxAURLP;
         public System.Windows.Forms.Button btnAURLPAdd;
         public System.Windows.Forms.Button btnAURLPDel;
         private System.Windows.Forms.TabPage tabPage6;
         private System.Windows.Forms.GroupBox groupBoxEx;
         public System.Windows.Forms.Button btnURLAddX;
         public System.Windows.Forms.Button btnURLDelX;
         public System.Windows.Forms.Button Eautoclose_btn;
         public System.Windows.Forms.Button Eauto_btn;
         private System.Windows.Forms.TextBox textBox2;
         private System.Windows.Forms.GroupBox groupBoxPr;
         public System.Windows.Forms.Button btnURLAddPr;
         public System.Windows.Forms.Button btnURLDelPr;
         public System.Windows.Forms.Button btnClose;
         public System.Windows.Forms.Button btnStart;
         private System.Windows.Forms.TextBox tb3;
         private System.Windows.Forms.TextBox tb2;
         private System.Windows.Forms.TextBox tb1;
         private System.Windows.Forms.Label label2;
         public System.Windows.Forms.NumericUpDown nUpDownWait;
         public System.Windows.Forms.SplitContainer splitContainer1;
         public System.Windows.Forms.TextBox tbProjectName;
         public System.Windows.Forms.TextBox tbStdURL;
         public System.Windows.Forms.CheckedListBox listBoxURLX;
         public System.Windows.Forms.ListBox listBoxURLPr;
         public System.Windows.Forms.Button btnGoNav;
         public System.Windows.Forms.CheckBox cbURLX;
         public System.Windows.Forms.RadioButton rbFile;
         public System.Windows.Forms.RadioButton rbUrl;
         public System.Windows.Forms.TextBox tbURLX;
         public System.Windows.Forms.TextBox tbURLPr;
         private System.Windows.Forms.Button btnDir;
         private System.Windows.Forms.GroupBox groupBox5;
         private System.Windows.Forms.Label label5;
         public System.Windows.Forms.ComboBox comboBoxDTD;
         private System.Windows.Forms.Label label8;
         public System.Windows.Forms.ComboBox comboBoxEncoding;
         private System.Windows.Forms.CheckBox cbJsProcess;
    }
}
