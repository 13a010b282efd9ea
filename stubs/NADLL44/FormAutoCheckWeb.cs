// Stand-in for the maker's check engine NADLL44, which can't be had: the two check dialogs FormMain
// opens, with only the members it calls. The work is done by CheckEngine and PageCheck. The debug
// flag is ignored; JavaScript link collection (js option) and the DTD option are not run.
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace NADLL44
{
    /// <summary>Checks a remote project (defaultDir/prjName/project.xml) or, with batchFlag, a batch
    /// job (defaultDir/prjName/batchjob.xml, prjName starting with "_").</summary>
    public class FormAutoCheckWeb : Form
    {
        string defaultDir, prjName;

        public FormAutoCheckWeb(string defaultDir, string prjName, bool batchFlag, bool debug)
        {
            this.defaultDir = defaultDir;
            this.prjName = prjName;
            new CheckProgress(this, engine =>
            {
                if (batchFlag) engine.checkBatch(getBatchFileName(), getBatchDirectory());
                else engine.checkProject(getProjectFileName(), getProjectDirectory());
            });
        }

        public string getProjectDirectory() { return Path.Combine(Path.Combine(defaultDir, prjName), "Auto"); }
        public string getProjectFileName() { return Path.Combine(Path.Combine(defaultDir, prjName), "project.xml"); }
        public string getBatchDirectory() { return Path.Combine(defaultDir, prjName); }
        public string getBatchFileName() { return Path.Combine(getBatchDirectory(), "batchjob.xml"); }
    }

    /// <summary>Checks a local-file project (currentDir/prjName/project.xml): its page is a file or a
    /// folder of .htm/.html files.</summary>
    public class FormAutoCheckFile : Form
    {
        string currentDir, prjName;

        public FormAutoCheckFile(string currentDir, string prjName, bool debug)
        {
            this.currentDir = currentDir;
            this.prjName = prjName;
            new CheckProgress(this, engine => engine.checkProject(getProjectFileName(), getProjectDirectory()));
        }

        public string getProjectDirectory() { return Path.Combine(Path.Combine(currentDir, prjName), "Auto"); }
        public string getProjectFileName() { return Path.Combine(Path.Combine(currentDir, prjName), "project.xml"); }
    }

    /// <summary>
    /// The progress part both dialogs share: once the form is shown the check runs on a worker
    /// thread, the labels follow it (through BeginInvoke) and 중지 stops it. The form then closes
    /// itself with OK when a page was checked (the result is written by then), otherwise Cancel.
    /// </summary>
    internal class CheckProgress
    {
        Form form;
        Label labelUrl = new Label(), labelPages = new Label();
        Button buttonStop = new Button();
        CheckEngine engine = new CheckEngine();
        bool running;

        public CheckProgress(Form form, Action<CheckEngine> check)
        {
            this.form = form;
            form.Text = "웹 접근성 자동 점검";
            form.ClientSize = new Size(480, 130);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MaximizeBox = form.MinimizeBox = form.ShowInTaskbar = false;

            Label title = new Label { Text = "점검 중인 페이지:", Location = new Point(12, 12), AutoSize = true };
            labelUrl.SetBounds(12, 34, 456, 20);
            labelUrl.AutoEllipsis = true;
            labelPages.SetBounds(12, 60, 300, 20);
            labelPages.Text = "점검한 페이지 수: 0";
            ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Bounds = new Rectangle(12, 90, 360, 23) };
            buttonStop.Text = "중지";
            buttonStop.SetBounds(388, 90, 80, 23);
            buttonStop.Click += delegate { stop(); };
            form.Controls.AddRange(new Control[] { title, labelUrl, labelPages, bar, buttonStop });

            engine.progress = (url, pages) => form.BeginInvoke((MethodInvoker)delegate
            {
                labelUrl.Text = url;
                labelPages.Text = "점검한 페이지 수: " + pages;
            });
            form.Shown += delegate { start(check); };
            // Closing the window while checking counts as 중지.
            form.FormClosing += (s, e) => { if (running) { e.Cancel = true; stop(); } };
        }

        void stop()
        {
            engine.stop();
            buttonStop.Enabled = false;
            buttonStop.Text = "중지 중...";
        }

        void start(Action<CheckEngine> check)
        {
            running = true;
            Thread worker = new Thread(() =>
            {
                string failure = null;
                try
                {
                    check(engine);
                }
                catch (Exception ex)
                {
                    failure = ex.Message;
                }
                form.BeginInvoke((MethodInvoker)delegate { finish(engine.pagesDone, failure); });
            });
            worker.IsBackground = true;
            worker.Start();
        }

        void finish(int pages, string failure)
        {
            running = false;
            if (pages == 0)
            {
                MessageBox.Show(form, "점검한 페이지가 없습니다." + (failure == null ? "" : "\n" + failure), "자동 점검",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            form.DialogResult = pages > 0 ? DialogResult.OK : DialogResult.Cancel;
            form.Close();
        }
    }
}
