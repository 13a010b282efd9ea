/*
 * Drives the main window, the recent list, the settings dialog and the start form, mostly through
 * reflection on private fields and methods, while the constructor points XDG_CONFIG_HOME at a
 * fresh temp folder and Dispose restores it along with the saved classOption statics. The
 * check-run tests first call ShownMain, which sets the default directory, and then WriteProject or
 * write a batchjob.xml, which are built under that directory. Some tests also serve two pages over
 * a local HttpListener. They then call evaluateAutoOrBatch under a watchdog timer and read the
 * tree in the selected result tab.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FlatTabControl;
using KWAH44;
using Xunit;

namespace KWAH44.Tests
{
    /// <summary>
    /// The main window's parts: recent list, help tab, window menu, settings dialog, the start
    /// form's browser pane, and the check runs it starts. recent.txt, option.ini and the default
    /// directory go to a temp XDG_CONFIG_HOME.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Read when the instance is built, before the constructor overwrites the variable. It may
        /// be null, and setting an environment variable to null removes it, so Dispose also
        /// restores an absent variable.
        /// </summary>
        readonly string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        /// <summary>
        /// A GUID in "N" format is 32 hex digits with no hyphens, so each test instance gets its
        /// own folder name.
        /// </summary>
        readonly string config = Path.Combine(Path.GetTempPath(), "kwah-mw-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A snapshot of every classOption static that these tests change, taken as each test's
        /// instance is built. Dispose casts the entries back by index, so the order here must match
        /// the order there.
        /// </summary>
        readonly object[] saved = { classOption._defaultDirectory, classOption._currentDirectory, classOption._depth,
            classOption._size, classOption._fsize, classOption._waitTime, classOption._JsProcess,
            classOption._defaultEncoding, classOption._defaultDTD };
        /// <summary>
        /// Set only by Serve. Closing it in Dispose makes GetContext throw on the server thread,
        /// which ends that thread's loop.
        /// </summary>
        HttpListener listener;

        public MainWindowTests()
        {
            // Set before any form or classMostRecent is built, so that what is stored under
            // XDG_CONFIG_HOME lands in the temp folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
            classOption._defaultDirectory = (string)saved[0];
            classOption._currentDirectory = (string)saved[1];
            classOption._depth = (int)saved[2];
            classOption._size = (int)saved[3];
            classOption._fsize = (int)saved[4];
            classOption._waitTime = (int)saved[5];
            classOption._JsProcess = (bool)saved[6];
            classOption._defaultEncoding = (string)saved[7];
            classOption._defaultDTD = (string)saved[8];
            if (listener != null)
                listener.Close();
            // The folder may be missing, or a file in it may still be held open. Errors are
            // swallowed so that cleanup never fails a test.
            try { Directory.Delete(config, true); } catch { }
        }

        static T Get<T>(object o, string field)
        {
            // Only fields declared on the object's runtime type are found, because private fields
            // of base classes are not returned. A wrong name gives a null FieldInfo, and GetValue
            // then throws NullReferenceException.
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static void Call(object o, string method, params object[] args)
        {
            // Event handlers are called with (null, null) for sender and args. An exception inside
            // the method arrives wrapped in TargetInvocationException.
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        static T Find<T>(Control c, string name) where T : Control
        {
            // Searches all descendants. Single throws unless exactly one control has the name.
            return (T)c.Controls.Find(name, true).Single();
        }

        static string[] Items(ListBox lb)
        {
            // Compares list boxes by the strings of their items.
            return lb.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        string RecentFile { get { return Path.Combine(classOption.optionFolder(), "recent.txt"); } }

        /// <summary>
        /// Page1 links to news.html, so a crawl that starts at index.html reaches Page2.
        /// </summary>
        const string Page1 = "<html lang=\"ko\"><head><title>a</title></head><body><a href=\"news.html\">news</a></body></html>";
        /// <summary>
        /// Holds an img element with no alt attribute and no further links.
        /// </summary>
        const string Page2 = "<html lang=\"ko\"><head><title>b</title></head><body><img src=\"x.png\"></body></html>";

        /// <summary>A shown main window (its Load reads option.ini), with the default directory in
        /// the temp folder.</summary>
        FormMain ShownMain()
        {
            // An empty args array, so no file is opened at start.
            FormMain main = new FormMain(new string[0]);
            // The first Show raises Load.
            main.Show();
            // Set after Show so it holds whatever Load has read. CreateDirectory also succeeds
            // when the folder already exists.
            classOption._defaultDirectory = Directory.CreateDirectory(Path.Combine(config, "work")).FullName;
            return main;
        }

        /// <summary>
        /// What the menu handlers do after the start form returns OK. The check dialog closes
        /// itself; should a broken run leave a dialog open, a timer closes it so the test fails.
        /// </summary>
        static void Evaluate(FormMain main, bool batchFlag, bool remoteFlag)
        {
            // A WinForms timer ticks on the UI thread only while messages are pumped, for example
            // inside a modal dialog's loop during the run. Its interval is 30000 ms, or 30 s, and
            // the using block stops it when the run returns.
            using (System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 30000 })
            {
                watchdog.Tick += delegate
                {
                    // Copied with ToList first, because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                        open.Close();
                };
                watchdog.Start();
                // The flags are passed in the order evaluateAutoOrBatch takes them: batch, then
                // remote.
                Call(main, "evaluateAutoOrBatch", batchFlag, remoteFlag);
            }
        }

        /// <summary>
        /// Writes a minimal project.xml with one ASelectPage, where page is a folder or a URL and
        /// remote is "True" or "False". It also sets _projectName, which the run then uses. It
        /// needs _defaultDirectory, so it must follow ShownMain.
        /// </summary>
        static string WriteProject(string name, string page, string remote)
        {
            string dir = Directory.CreateDirectory(Path.Combine(classOption._defaultDirectory, name)).FullName;
            File.WriteAllText(Path.Combine(dir, "project.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Project Version=\"4.4\">"
                + "<ASelectPage Page=\"" + page + "\" Remote=\"" + remote + "\" /></Project>");
            classOption._projectName = name;
            return dir;
        }

        /// <summary>Serves index.html and news.html on 127.0.0.1 at a free port; returns the index URL.</summary>
        string Serve()
        {
            // Port 0 lets the OS choose a free port, which is read back and then released for the
            // HttpListener.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string site = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener = new HttpListener();
            // HttpListener prefixes must end in a slash, and site does.
            listener.Prefixes.Add(site);
            listener.Start();
            // A background thread, so it does not keep the test process alive.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext c = listener.GetContext();
                        string path = c.Request.Url.AbsolutePath;
                        // For example, /index.html returns Page1 and /news.html returns Page2. Any
                        // other path, such as /x.png, gets an empty body and so a 404.
                        byte[] body = Encoding.UTF8.GetBytes(path == "/index.html" ? Page1 : path == "/news.html" ? Page2 : "");
                        c.Response.StatusCode = body.Length > 0 ? 200 : 404;
                        c.Response.ContentType = "text/html; charset=utf-8";
                        c.Response.OutputStream.Write(body, 0, body.Length);
                        c.Response.Close();
                    }
                }
                catch { }   // the listener was closed
            }) { IsBackground = true }.Start();
            return site + "index.html";
        }

        static TreeView ResultTab(FormMain main, string title)
        {
            // The run must have selected its own result tab. The title assertion fails if a
            // different tab is in front.
            TabPage tab = Get<customTabControl>(main, "customTabControl2").SelectedTab;
            Assert.Equal(title, tab.Text);
            return Find<TreeView>(tab, "treeViewPage");
        }

        [Fact]
        public void RecentListPutsAddedNameFirstOnceKeepsTenAndShowsThemInANewInstance()
        {
            // The constructor below clears this list box, which the check on "aaaa" proves.
            ListBox lb = new ListBox();
            lb.Items.Add("aaaa");
            string menu = null;
            classMostRecent mru = new classMostRecent(classMostRecent.RecentType.DesignMRU,
                (string f, ref bool r) => r = true, t => menu = t, lb);
            Assert.Empty(lb.Items);

            // After twelve adds only the newest ten remain, from p12 down to p3, so p1 and p2 have
            // dropped.
            for (int i = 1; i <= 12; i++)
            {
                mru.Add("p" + i);
            }
            // Adding p5 again moves it to the front instead of duplicating it: p5, p12, p11 … p6,
            // p4, p3, which is still ten names.
            mru.Add("p5");

            string[] expected = { "p5", "p12", "p11", "p10", "p9", "p8", "p7", "p6", "p4", "p3" };
            Assert.Equal("p5", menu);
            Assert.Equal(expected, Items(lb));
            Assert.Equal(expected, File.ReadAllLines(RecentFile));

            ListBox lb2 = new ListBox();
            // A second instance loads the same list from recent.txt.
            new classMostRecent(classMostRecent.RecentType.DesignMRU, (string f, ref bool r) => r = true, t => { }, lb2);
            Assert.Equal(expected, Items(lb2));
        }

        [Fact]
        public void ChoosingARecentEntryOpensItOnceAfterARebuildAndDropsOneThatFails()
        {
            // Made here because the file is written before any classMostRecent exists.
            Directory.CreateDirectory(classOption.optionFolder());
            File.WriteAllLines(RecentFile, new[] { "good", "gone" });
            ListBox lb = new ListBox();
            int calls = 0;
            // Counts the calls and reports success only for "good".
            FileToOpen open = (string f, ref bool r) => { calls++; r = f == "good"; };
            // FormMain builds a new one on the same list box each time it rebuilds the start page.
            new classMostRecent(classMostRecent.RecentType.DesignMRU, open, t => { }, lb);
            new classMostRecent(classMostRecent.RecentType.DesignMRU, open, t => { }, lb);
            // Calling OnKeyDown directly raises the list box's KeyDown without a real key press.
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);

            lb.SelectedIndex = 0;
            onKeyDown.Invoke(lb, new object[] { new KeyEventArgs(Keys.Return) });
            // One call, although two instances share the list box.
            Assert.Equal(1, calls);
            Assert.Equal(new[] { "good", "gone" }, Items(lb));

            lb.SelectedIndex = 1;
            // "gone" fails to open, so it leaves both the list box and recent.txt.
            onKeyDown.Invoke(lb, new object[] { new KeyEventArgs(Keys.Return) });
            Assert.Equal(2, calls);
            Assert.Equal(new[] { "good" }, Items(lb));
            Assert.Equal(new[] { "good" }, File.ReadAllLines(RecentFile));
        }

        [Fact]
        public void LocalFilesProjectCheckOpensItsResultAndHeadsTheRecentList()
        {
            using (FormMain main = ShownMain())
            {
                string pages = Directory.CreateDirectory(Path.Combine(config, "pages")).FullName;
                File.WriteAllText(Path.Combine(pages, "a.html"), Page1);
                File.WriteAllText(Path.Combine(pages, "b.html"), Page2);
                // "False" marks the project as local files, matching remoteFlag false below.
                WriteProject("local", pages, "False");

                Evaluate(main, false, false);

                // One child node for each page, here a.html and b.html.
                Assert.Equal(2, ResultTab(main, "local").Nodes[0].Nodes.Count);
                Assert.Equal("local", Items(Find<ListBox>(main, "lbRecentlyUsed"))[0]);
            }
        }

        [Fact]
        public void UrlProjectCheckCrawlsTheLinkedPageAndWritesItsFaults()
        {
            using (FormMain main = ShownMain())
            {
                // Serve runs before WriteProject, since it is the argument, so the project records
                // the served index URL. The results are read from the project's Auto folder.
                string auto = Path.Combine(WriteProject("site", Serve(), "True"), "Auto");

                Evaluate(main, false, true);

                // Two pages: index.html and news.html, which is reached through its link.
                Assert.Equal(2, ResultTab(main, "site").Nodes[0].Nodes.Count);
                System.Xml.XmlDocument result = new System.Xml.XmlDocument();
                result.Load(Path.Combine(auto, "result.xml"));
                Assert.Equal("1", result.SelectSingleNode("/Result/ErrorNum/@ch0").Value);
            }
        }

        [Fact]
        public void BatchCheckShowsTheBatchWithBothProjects()
        {
            using (FormMain main = ShownMain())
            {
                string url = Serve();
                // The batch folder's name is the batch name with a leading underscore, under the
                // default directory.
                string batch = Directory.CreateDirectory(Path.Combine(classOption._defaultDirectory, "_weekly")).FullName;
                File.WriteAllText(Path.Combine(batch, "batchjob.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<BatchJob Version=\"4.4\" Name=\"weekly\">"
                    + "<AutoOption depth=\"1\" size=\"10\" fsize=\"10\" wait=\"10\" js=\"False\" encoding=\"utf-8\" dtd=\"HTML4\" start=\"True\" />"
                    + "<BatchProject name=\"siteA\" url=\"" + url + "\" /><BatchProject name=\"siteB\" url=\"" + url + "\" /></BatchJob>");
                // Both projects point at the same served URL. The run is chosen by this name.
                classOption._batchName = "weekly";

                Evaluate(main, true, true);

                TreeNode node = ResultTab(main, "weekly").Nodes[0];
                Assert.Equal("weekly", node.Text);
                Assert.Equal(new[] { "siteA", "siteB" }, node.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void HelpMenuOpensOneHelpTabShowingTheShippedText()
        {
            // Not shown, because the menu handlers work without Load.
            using (FormMain main = new FormMain(new string[0]))
            {
                customTabControl tabs = Get<customTabControl>(main, "customTabControl2");
                Call(main, "MenuItemHelp_Click", null, null);
                // A second click must reuse the help tab, not add another one.
                Call(main, "MenuItemHelp_Click", null, null);

                Assert.Equal(1, tabs.TabCount);
                Assert.Equal("K-WAH4.4 도움말", tabs.TabPages[0].Text);
                TextBox text = Find<TextBox>(tabs.TabPages[0], "tbHelp");
                Assert.True(text.ReadOnly);
                Assert.Contains("점검 설정 열기", text.Text);
            }
        }

        [Fact]
        public void WindowMenuListsChecksAndSwitchesTheTabs()
        {
            using (FormMain main = new FormMain(new string[0]))
            {
                customTabControl tabs = Get<customTabControl>(main, "customTabControl2");
                ToolStripMenuItem app1 = Get<ToolStripMenuItem>(main, "MenuItemApp1");
                ToolStripMenuItem app2 = Get<ToolStripMenuItem>(main, "MenuItemApp2");
                // Gives tab 0, whose title fills MenuItemApp1.
                Call(main, "MenuItemHelp_Click", null, null);
                Assert.Equal("K-WAH4.4 도움말", app1.Text);
                Assert.True(app1.Checked);

                // A result tab, added the way prepareResultForm4View adds one.
                Call(main, "getKeyIndexOfTabPage", "siteA");
                Assert.Equal("siteA", app2.Text);

                // Selects tab 1 and moves the check mark to its item.
                Call(main, "MenuItemApp2_Click", null, null);
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.True(app2.Checked && !app1.Checked);

                // Showing the start page clears both check marks.
                Call(main, "toolStripButtonIntroPage_Click", null, null);
                Assert.False(app1.Checked || app2.Checked);

                Call(main, "MenuItemApp1_Click", null, null);
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.True(app1.Checked && !app2.Checked);
                // The start-page menu item is enabled again once a tab is chosen.
                Assert.True(Get<ToolStripMenuItem>(main, "menuItemStartPage").Enabled);
            }
        }

        [Fact]
        public void SettingsOkStoresChangedValuesAndCancelChangesNothing()
        {
            classOption._defaultDirectory = "/tmp/old";
            classOption._depth = 2;
            classOption._defaultDTD = "HTML4";

            // A null owner is accepted.
            using (FormSetUpOption cancel = new FormSetUpOption(null))
            {
                cancel.Show();
                Find<NumericUpDown>(cancel, "nUpDownDepth").Value = 7;
                Find<Button>(cancel, "btnCancel").PerformClick();
                Assert.False(cancel.dirtyFlag);
                // Cancel leaves the changed depth unstored.
                Assert.Equal(2, classOption._depth);
            }

            using (FormSetUpOption same = new FormSetUpOption(null))
            {
                same.Show();
                Find<Button>(same, "btnOK").PerformClick();
                // OK with nothing changed leaves dirtyFlag false.
                Assert.False(same.dirtyFlag);
            }

            using (FormSetUpOption form = new FormSetUpOption(null))
            {
                form.Show();
                Assert.Equal("/tmp/old", Find<TextBox>(form, "tbDirectory").Text);
                // One new directory sets both _defaultDirectory and _currentDirectory below.
                Find<TextBox>(form, "tbDirectory").Text = "/tmp/new";
                Find<NumericUpDown>(form, "nUpDownDepth").Value = 7;
                Find<NumericUpDown>(form, "nUpDownWait").Value = 30;
                Find<CheckBox>(form, "cbJsProcess").Checked = !classOption._JsProcess;
                // Index 2 is stored as "HTML5".
                Find<ComboBox>(form, "comboBoxDTD").SelectedIndex = 2;
                // classOption._JsProcess is unchanged until OK, so this equals the check box's new
                // state.
                bool js = !classOption._JsProcess;
                Find<Button>(form, "btnOK").PerformClick();

                Assert.True(form.dirtyFlag);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("/tmp/new", classOption._defaultDirectory);
                Assert.Equal("/tmp/new", classOption._currentDirectory);
                Assert.Equal(7, classOption._depth);
                Assert.Equal(30, classOption._waitTime);
                Assert.Equal(js, classOption._JsProcess);
                Assert.Equal("HTML5", classOption._defaultDTD);
            }
        }

        [Fact]
        public void BrowserPaneFillsAddressOpensTabsAndHandsTheAddressToTheStartForm()
        {
            // A null owner and an empty start value.
            using (FormStartAutos form = new FormStartAutos(null, ""))
            {
                form.Show();
                ComboBox address = Find<ComboBox>(form, "cmbAddress");
                TabControl tabs = Find<TabControl>(form, "tabBrowser");

                // The form's 이동 button: the first address goes to a new tab, the next to another.
                form.tbStdURL.Text = "127.0.0.1:8000/a.html";
                form.btnGoNav.PerformClick();
                Assert.Equal("http://127.0.0.1:8000/a.html", address.Text);
                Assert.Equal(1, tabs.TabCount);
                form.tbStdURL.Text = "127.0.0.1:8000/b.html";
                form.btnGoNav.PerformClick();
                Assert.Equal(2, tabs.TabCount);
                Assert.Equal(1, tabs.SelectedIndex);

                // The pane's own go button moves the selected tab and records the history.
                address.Text = "127.0.0.1:8000/c.html";
                // There is a selected tab, so no new tab is made and the selected one moves.
                Find<Button>(form, "btnGo").PerformClick();
                Assert.Equal(2, tabs.TabCount);
                Assert.Equal("http://127.0.0.1:8000/c.html", tabs.SelectedTab.Text);
                // The newest address heads the history.
                Assert.Equal("http://127.0.0.1:8000/c.html", address.Items[0]);

                // The three buttons hand the address to tb1, tb2 and tb3. The form reacts on
                // TextChanged by setting tbStdURL and adding to the two list boxes.
                Find<Button>(form, "btnStdURL").PerformClick();
                Find<Button>(form, "btnPrURL").PerformClick();
                Find<Button>(form, "btnExURL").PerformClick();
                Assert.Equal("http://127.0.0.1:8000/c.html", form.tbStdURL.Text);
                Assert.Equal(new[] { "http://127.0.0.1:8000/c.html" }, Items(form.listBoxURLPr));
                Assert.Equal(new[] { "http://127.0.0.1:8000/c.html" }, Items(form.listBoxURLX));
            }
        }
    }
}
