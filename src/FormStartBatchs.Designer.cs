namespace KWAH44
{
    partial class FormStartBatchs
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStartBatchs));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tb3 = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lvBatchJob = new System.Windows.Forms.ListView();
            this.chBatchJob = new System.Windows.Forms.ColumnHeader();
            this.chURL = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnGo = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbURL = new System.Windows.Forms.TextBox();
            this.tbProjectName = new System.Windows.Forms.TextBox();
            this.tb2 = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cbJsProcess = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nUpDownWait = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nUpDownSamePages = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nUpDownDepth = new System.Windows.Forms.NumericUpDown();
            this.nUpDownPages = new System.Windows.Forms.NumericUpDown();
            this.btnStart = new System.Windows.Forms.Button();
            this.tb1 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbBatchName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownSamePages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownPages)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.groupBox6);
            this.splitContainer1.Panel1.Controls.Add(this.tb2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox8);
            this.splitContainer1.Panel1.Controls.Add(this.btnStart);
            this.splitContainer1.Panel1.Controls.Add(this.tb1);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(872, 465);
            this.splitContainer1.SplitterDistance = 373;
            this.splitContainer1.TabIndex = 45;
            this.splitContainer1.TabStop = false;
            // 
            // tb3
            // 
            this.tb3.Location = new System.Drawing.Point(318, 198);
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
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lvBatchJob);
            this.groupBox6.Controls.Add(this.groupBox2);
            this.groupBox6.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox6.Location = new System.Drawing.Point(10, 214);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(356, 242);
            this.groupBox6.TabIndex = 30;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "배치 작업 목록(&L)";
            // 
            // lvBatchJob
            // 
            this.lvBatchJob.AccessibleName = "배치작업목록";
            this.lvBatchJob.CheckBoxes = true;
            this.lvBatchJob.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chBatchJob,
            this.chURL});
            this.lvBatchJob.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvBatchJob.Location = new System.Drawing.Point(13, 22);
            this.lvBatchJob.MultiSelect = false;
            this.lvBatchJob.Name = "lvBatchJob";
            this.lvBatchJob.Size = new System.Drawing.Size(333, 123);
            this.lvBatchJob.TabIndex = 35;
            this.lvBatchJob.UseCompatibleStateImageBehavior = false;
            this.lvBatchJob.View = System.Windows.Forms.View.Details;
            this.lvBatchJob.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvBatchJob_ItemSelectionChanged);
            // 
            // chBatchJob
            // 
            this.chBatchJob.Text = "배치작업";
            this.chBatchJob.Width = 97;
            // 
            // chURL
            // 
            this.chURL.Text = "URL";
            this.chURL.Width = 215;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnGo);
            this.groupBox2.Controls.Add(this.btnDelete);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.tbURL);
            this.groupBox2.Controls.Add(this.tbProjectName);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox2.Location = new System.Drawing.Point(6, 156);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(344, 80);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "개별 프로젝트 편집 정보(&E)";
            // 
            // btnGo
            // 
            this.btnGo.AccessibleName = "브라우저 이동";
            this.btnGo.Image = ((System.Drawing.Image)(resources.GetObject("btnGo.Image")));
            this.btnGo.Location = new System.Drawing.Point(268, 42);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(26, 26);
            this.btnGo.TabIndex = 48;
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(299, 44);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(42, 23);
            this.btnDelete.TabIndex = 55;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(299, 17);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(42, 23);
            this.btnAdd.TabIndex = 50;
            this.btnAdd.Text = "추가";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 17);
            this.label16.TabIndex = 5;
            this.label16.Text = "URL:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = "프로젝트명:";
            // 
            // tbURL
            // 
            this.tbURL.AccessibleName = "프로젝트 URL 입력";
            this.tbURL.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.tbURL.Location = new System.Drawing.Point(50, 44);
            this.tbURL.Name = "tbURL";
            this.tbURL.Size = new System.Drawing.Size(212, 25);
            this.tbURL.TabIndex = 47;
            this.tbURL.Text = "http://";
            this.tbURL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbURL_KeyDown);
            // 
            // tbProjectName
            // 
            this.tbProjectName.AccessibleName = "배치작업 프로젝트 명 입력";
            this.tbProjectName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tbProjectName.Location = new System.Drawing.Point(85, 17);
            this.tbProjectName.Name = "tbProjectName";
            this.tbProjectName.Size = new System.Drawing.Size(209, 25);
            this.tbProjectName.TabIndex = 45;
            // 
            // tb2
            // 
            this.tb2.Location = new System.Drawing.Point(319, 171);
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(47, 21);
            this.tb2.TabIndex = 1;
            this.tb2.Visible = false;
            this.tb2.TextChanged += new System.EventHandler(this.tb2_TextChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cbJsProcess);
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Controls.Add(this.nUpDownWait);
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Controls.Add(this.nUpDownSamePages);
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Controls.Add(this.nUpDownDepth);
            this.groupBox8.Controls.Add(this.nUpDownPages);
            this.groupBox8.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox8.Location = new System.Drawing.Point(10, 80);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(302, 125);
            this.groupBox8.TabIndex = 20;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "배치 점검 설정(&O)";
            // 
            // cbJsProcess
            // 
            this.cbJsProcess.AutoSize = true;
            this.cbJsProcess.Location = new System.Drawing.Point(6, 48);
            this.cbJsProcess.Name = "cbJsProcess";
            this.cbJsProcess.Size = new System.Drawing.Size(96, 21);
            this.cbJsProcess.TabIndex = 22;
            this.cbJsProcess.Text = "JS 주소수집";
            this.cbJsProcess.UseVisualStyleBackColor = true;
            this.cbJsProcess.CheckedChanged += new System.EventHandler(this.cbJsProcess_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(101, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(139, 17);
            this.label2.TabIndex = 41;
            this.label2.Text = "응답 시간(10초~60초):";
            // 
            // nUpDownWait
            // 
            this.nUpDownWait.AccessibleName = "응답 시간(10초~60초):";
            this.nUpDownWait.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nUpDownWait.Location = new System.Drawing.Point(244, 96);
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
            this.nUpDownWait.Size = new System.Drawing.Size(48, 25);
            this.nUpDownWait.TabIndex = 25;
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
            this.label3.Location = new System.Drawing.Point(19, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(219, 17);
            this.label3.TabIndex = 10;
            this.label3.Text = "동일 게시판 페이지 수집 수(1~100):";
            // 
            // nUpDownSamePages
            // 
            this.nUpDownSamePages.AccessibleName = "동일 게시판 페이지 수집 수(0~10):";
            this.nUpDownSamePages.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nUpDownSamePages.Location = new System.Drawing.Point(242, 70);
            this.nUpDownSamePages.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUpDownSamePages.Name = "nUpDownSamePages";
            this.nUpDownSamePages.Size = new System.Drawing.Size(50, 25);
            this.nUpDownSamePages.TabIndex = 24;
            this.nUpDownSamePages.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nUpDownSamePages.ValueChanged += new System.EventHandler(this.nUpDownSamePages_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(101, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "/ 수집깊이 제한(1~20):";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(49, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(161, 17);
            this.label7.TabIndex = 4;
            this.label7.Text = "수집 페이지 수(무제한: 0):";
            // 
            // nUpDownDepth
            // 
            this.nUpDownDepth.AccessibleName = "수집 깊이 제한(1~20):";
            this.nUpDownDepth.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nUpDownDepth.Location = new System.Drawing.Point(244, 44);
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
            this.nUpDownDepth.Size = new System.Drawing.Size(48, 25);
            this.nUpDownDepth.TabIndex = 23;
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
            this.nUpDownPages.Location = new System.Drawing.Point(214, 18);
            this.nUpDownPages.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nUpDownPages.Name = "nUpDownPages";
            this.nUpDownPages.Size = new System.Drawing.Size(78, 25);
            this.nUpDownPages.TabIndex = 21;
            this.nUpDownPages.ThousandsSeparator = true;
            this.nUpDownPages.ValueChanged += new System.EventHandler(this.nUpDownPages_ValueChanged);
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
            // tb1
            // 
            this.tb1.Location = new System.Drawing.Point(319, 145);
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(47, 21);
            this.tb1.TabIndex = 0;
            this.tb1.Visible = false;
            this.tb1.TextChanged += new System.EventHandler(this.tb1_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbBatchName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox1.Location = new System.Drawing.Point(10, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(302, 52);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "배치 작업 지정(&N)";
            // 
            // tbBatchName
            // 
            this.tbBatchName.AccessibleName = "배치작업 이름";
            this.tbBatchName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tbBatchName.Location = new System.Drawing.Point(108, 22);
            this.tbBatchName.Name = "tbBatchName";
            this.tbBatchName.Size = new System.Drawing.Size(188, 25);
            this.tbBatchName.TabIndex = 10;
            this.tbBatchName.TextChanged += new System.EventHandler(this.tbBatchName_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "배치 작업 이름:";
            // 
            // FormStartBatchs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 465);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormStartBatchs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "배치 점검 설정";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormStartBatchs_FormClosing);
            this.Load += new System.EventHandler(this.FormStartBatchs_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownSamePages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownPages)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox tb3;
        public System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox tb2;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown nUpDownWait;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown nUpDownSamePages;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.NumericUpDown nUpDownDepth;
        public System.Windows.Forms.NumericUpDown nUpDownPages;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox tb1;
        public System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.TextBox tbBatchName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ColumnHeader chBatchJob;
        private System.Windows.Forms.ColumnHeader chURL;
        public System.Windows.Forms.TextBox tbProjectName;
        public System.Windows.Forms.TextBox tbURL;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnAdd;
        public System.Windows.Forms.Button btnGo;
        public System.Windows.Forms.ListView lvBatchJob;
        private System.Windows.Forms.CheckBox cbJsProcess;

    }
}
