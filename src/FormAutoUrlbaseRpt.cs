/*
 * Shows a per-page report as HTML in a docked WebBrowser, with print, preview, page setup and
 * close commands. The constructor builds the HTML once from the given path, and the Load handler
 * hands it to the browser. The menu items and toolbar buttons share the same handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;




namespace KWAH44
{
	public class FormAutoUrlbaseRpt : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.WebBrowser webBrowser1;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 파일FToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 인쇄PToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem 미리보기ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem 종료XToolStripMenuItem;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ToolStripMenuItem 페이지설정UToolStripMenuItem;
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAutoUrlbaseRpt));
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.파일FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.페이지설정UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.인쇄PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.미리보기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.종료XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.panel2 = new System.Windows.Forms.Panel();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(0, 0);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(809, 663);
			this.webBrowser1.TabIndex = 0;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.파일FToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(809, 24);
			this.menuStrip1.TabIndex = 9;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// 파일FToolStripMenuItem
			// 
			this.파일FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.페이지설정UToolStripMenuItem,
            this.인쇄PToolStripMenuItem,
            this.toolStripSeparator2,
            this.미리보기ToolStripMenuItem,
            this.toolStripSeparator5,
            this.종료XToolStripMenuItem});
			this.파일FToolStripMenuItem.Name = "파일FToolStripMenuItem";
			this.파일FToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
			this.파일FToolStripMenuItem.Text = "파일(&F)";
			// 
			// 페이지설정UToolStripMenuItem
			// 
			this.페이지설정UToolStripMenuItem.Name = "페이지설정UToolStripMenuItem";
			this.페이지설정UToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.페이지설정UToolStripMenuItem.Text = "페이지 설정(&U)";
			this.페이지설정UToolStripMenuItem.Click += new System.EventHandler(this.toolStripPageSetup_Click);
			// 
			// 인쇄PToolStripMenuItem
			// 
			this.인쇄PToolStripMenuItem.Name = "인쇄PToolStripMenuItem";
			this.인쇄PToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.인쇄PToolStripMenuItem.Text = "인쇄(&P)";
			this.인쇄PToolStripMenuItem.Click += new System.EventHandler(this.toolStripPrint_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(155, 6);
			// 
			// 미리보기ToolStripMenuItem
			// 
			this.미리보기ToolStripMenuItem.Name = "미리보기ToolStripMenuItem";
			this.미리보기ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.미리보기ToolStripMenuItem.Text = "미리 보기";
			this.미리보기ToolStripMenuItem.Click += new System.EventHandler(this.toolStripPreview_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(155, 6);
			// 
			// 종료XToolStripMenuItem
			// 
			this.종료XToolStripMenuItem.Name = "종료XToolStripMenuItem";
			this.종료XToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.종료XToolStripMenuItem.Text = "종료(&X)";
			this.종료XToolStripMenuItem.Click += new System.EventHandler(this.toolStripClose_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator4});
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(809, 25);
			this.toolStrip1.TabIndex = 10;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(57, 22);
			this.toolStripButton4.Text = "미리보기";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripPreview_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(33, 22);
			this.toolStripButton1.Text = "인쇄";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripPrint_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(33, 22);
			this.toolStripButton2.Text = "종료";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripClose_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.webBrowser1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 49);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(809, 663);
			this.panel2.TabIndex = 11;
			// 
			// FormAutoUrlbaseRpt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(809, 712);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAutoUrlbaseRpt";
			this.ShowInTaskbar = false;
			this.Text = "페이지별 오류 보고서";
			this.Load += new System.EventHandler(this.Autourl_Report_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Holds the report HTML from construction until Load.
		/// </summary>
		private string htmlReport = "";

		public FormAutoUrlbaseRpt(string path)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Replaces the title set in InitializeComponent, so the window shows the report path.
			this.Text = "페이지별 보고서-" + path;
			string currentdir = Path.GetDirectoryName(Application.ExecutablePath);

			// The report is built here, before the form is shown, from the path and the
			// executable's directory. An exception from classPrepareUrlReport is not caught, so it
			// escapes the constructor and no form is created.
			classPrepareUrlReport impl = new classPrepareUrlReport(path, currentdir);
			htmlReport = impl.produceUrlReport();

		}

		private void Autourl_Report_Load(object sender, EventArgs e)
		{
			// Setting DocumentText loads the page asynchronously, so the print handlers work on
			// whatever the control has loaded by the time they are clicked.
			webBrowser1.DocumentText = htmlReport;
		}

		private void toolStripPreview_Click(object sender, EventArgs e)
		{
			// Preview, print and page setup all use the browser's own dialogs for the loaded
			// document.
			webBrowser1.ShowPrintPreviewDialog();
		}

		private void toolStripPrint_Click(object sender, EventArgs e)
		{
			webBrowser1.ShowPrintDialog();
		}

		private void toolStripClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void toolStripPageSetup_Click(object sender, EventArgs e)
		{
			webBrowser1.ShowPageSetupDialog();
		}
	}
}
