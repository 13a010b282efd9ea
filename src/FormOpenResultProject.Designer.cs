namespace KWAH44
{
    partial class FormOpenResultProject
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpenResultProject));
            this.lbl_Dir = new System.Windows.Forms.Label();
            this.openitem = new System.Windows.Forms.Button();
            this.lst_View = new System.Windows.Forms.ListView();
            this.btn_Path = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txt_Dir = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbl_Dir
            // 
            this.lbl_Dir.AutoSize = true;
            this.lbl_Dir.Location = new System.Drawing.Point(15, 11);
            this.lbl_Dir.Name = "lbl_Dir";
            this.lbl_Dir.Size = new System.Drawing.Size(33, 12);
            this.lbl_Dir.TabIndex = 47;
            this.lbl_Dir.Text = "경로:";
            // 
            // openitem
            // 
            this.openitem.Location = new System.Drawing.Point(509, 37);
            this.openitem.Name = "openitem";
            this.openitem.Size = new System.Drawing.Size(75, 25);
            this.openitem.TabIndex = 50;
            this.openitem.Text = "확인(&O)";
            this.openitem.UseVisualStyleBackColor = true;
            this.openitem.Click += new System.EventHandler(this.openFileBase_Click);
            // 
            // lst_View
            // 
            this.lst_View.AccessibleName = "점검결과목록";
            this.lst_View.Location = new System.Drawing.Point(12, 37);
            this.lst_View.Name = "lst_View";
            this.lst_View.Size = new System.Drawing.Size(491, 231);
            this.lst_View.TabIndex = 12;
            this.lst_View.UseCompatibleStateImageBehavior = false;
            this.lst_View.DoubleClick += new System.EventHandler(this.lst_View_DoubleClick);
            // 
            // btn_Path
            // 
            this.btn_Path.Location = new System.Drawing.Point(451, 5);
            this.btn_Path.Name = "btn_Path";
            this.btn_Path.Size = new System.Drawing.Size(52, 25);
            this.btn_Path.TabIndex = 11;
            this.btn_Path.Text = "찾기";
            this.btn_Path.UseVisualStyleBackColor = true;
            this.btn_Path.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(509, 68);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 53;
            this.btnClose.Text = "닫기(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txt_Dir
            // 
            this.txt_Dir.AccessibleName = "목록";
            this.txt_Dir.Location = new System.Drawing.Point(48, 7);
            this.txt_Dir.Name = "txt_Dir";
            this.txt_Dir.Size = new System.Drawing.Size(397, 21);
            this.txt_Dir.TabIndex = 10;
            this.txt_Dir.Text = "C:\\";
            this.txt_Dir.TextChanged += new System.EventHandler(this.txt_Dir_TextChanged);
            // 
            // FormOpenResultProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 279);
            this.Controls.Add(this.lbl_Dir);
            this.Controls.Add(this.openitem);
            this.Controls.Add(this.lst_View);
            this.Controls.Add(this.btn_Path);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txt_Dir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOpenResultProject";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "점검 결과 선택";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_Dir;
        private System.Windows.Forms.Button openitem;
        private System.Windows.Forms.ListView lst_View;
        private System.Windows.Forms.Button btn_Path;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txt_Dir;
    }
}
