namespace KWAH44
{
    partial class FormGetProject
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGetProject));
            this.lst_View = new System.Windows.Forms.ListView();
            this.btnOpenProject = new System.Windows.Forms.Button();
            this.btn_Path = new System.Windows.Forms.Button();
            this.txt_Dir = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lst_View
            // 
            this.lst_View.AccessibleName = "프로젝트 목록";
            this.lst_View.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.lst_View.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lst_View.Location = new System.Drawing.Point(12, 39);
            this.lst_View.Name = "lst_View";
            this.lst_View.Size = new System.Drawing.Size(450, 222);
            this.lst_View.TabIndex = 12;
            this.lst_View.UseCompatibleStateImageBehavior = false;
            this.lst_View.DoubleClick += new System.EventHandler(this.lst_View_DoubleClick);
            // 
            // btnOpenProject
            // 
            this.btnOpenProject.Location = new System.Drawing.Point(468, 39);
            this.btnOpenProject.Name = "btnOpenProject";
            this.btnOpenProject.Size = new System.Drawing.Size(75, 23);
            this.btnOpenProject.TabIndex = 13;
            this.btnOpenProject.Text = "열기(&O)";
            this.btnOpenProject.UseVisualStyleBackColor = true;
            this.btnOpenProject.Click += new System.EventHandler(this.btnOpenProject_Click);
            // 
            // btn_Path
            // 
            this.btn_Path.Location = new System.Drawing.Point(468, 7);
            this.btn_Path.Name = "btn_Path";
            this.btn_Path.Size = new System.Drawing.Size(75, 23);
            this.btn_Path.TabIndex = 20;
            this.btn_Path.Text = "찾기";
            this.btn_Path.UseVisualStyleBackColor = true;
            this.btn_Path.Visible = false;
            this.btn_Path.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // txt_Dir
            // 
            this.txt_Dir.AccessibleName = "경로";
            this.txt_Dir.Location = new System.Drawing.Point(52, 9);
            this.txt_Dir.Name = "txt_Dir";
            this.txt_Dir.ReadOnly = true;
            this.txt_Dir.Size = new System.Drawing.Size(410, 21);
            this.txt_Dir.TabIndex = 19;
            this.txt_Dir.Text = "C:\\";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "경로:";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(468, 70);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "닫기(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormGetProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 271);
            this.Controls.Add(this.lst_View);
            this.Controls.Add(this.btnOpenProject);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btn_Path);
            this.Controls.Add(this.txt_Dir);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGetProject";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "프로젝트 열기";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView lst_View;
        private System.Windows.Forms.Button btnOpenProject;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btn_Path;
        private System.Windows.Forms.TextBox txt_Dir;
        private System.Windows.Forms.Label label1;
    }
}
