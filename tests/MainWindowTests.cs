using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FlatTabControl;
using KWAH44;
using Xunit;

namespace KWAH44.Tests
{
    /// <summary>
    /// The main window's parts: recent list, help tab, window menu, settings dialog and the start
    /// form's browser pane. recent.txt and option.ini go to a temp XDG_CONFIG_HOME.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        readonly string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        readonly string config = Path.Combine(Path.GetTempPath(), "kwah-mw-" + Guid.NewGuid().ToString("N"));
        readonly object[] saved = { classOption._defaultDirectory, classOption._currentDirectory, classOption._depth,
            classOption._size, classOption._fsize, classOption._waitTime, classOption._JsProcess,
            classOption._defaultEncoding, classOption._defaultDTD };

        public MainWindowTests()
        {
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
            try { Directory.Delete(config, true); } catch { }
        }

        static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        static T Find<T>(Control c, string name) where T : Control
        {
            return (T)c.Controls.Find(name, true).Single();
        }

        static string[] Items(ListBox lb)
        {
            return lb.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        string RecentFile { get { return Path.Combine(classOption.optionFolder(), "recent.txt"); } }

        [Fact]
        public void RecentListPutsAddedNameFirstOnceKeepsTenAndShowsThemInANewInstance()
        {
            ListBox lb = new ListBox();
            lb.Items.Add("aaaa");
            string menu = null;
            classMostRecent mru = new classMostRecent(classMostRecent.RecentType.DesignMRU,
                (string f, ref bool r) => r = true, t => menu = t, lb);
            Assert.Empty(lb.Items);

            for (int i = 1; i <= 12; i++)
            {
                mru.Add("p" + i);
            }
            mru.Add("p5");

            string[] expected = { "p5", "p12", "p11", "p10", "p9", "p8", "p7", "p6", "p4", "p3" };
            Assert.Equal("p5", menu);
            Assert.Equal(expected, Items(lb));
            Assert.Equal(expected, File.ReadAllLines(RecentFile));

            ListBox lb2 = new ListBox();
            new classMostRecent(classMostRecent.RecentType.DesignMRU, (string f, ref bool r) => r = true, t => { }, lb2);
            Assert.Equal(expected, Items(lb2));
        }

        [Fact]
        public void ChoosingARecentEntryOpensItOnceAfterARebuildAndDropsOneThatFails()
        {
            Directory.CreateDirectory(classOption.optionFolder());
            File.WriteAllLines(RecentFile, new[] { "good", "gone" });
            ListBox lb = new ListBox();
            int calls = 0;
            FileToOpen open = (string f, ref bool r) => { calls++; r = f == "good"; };
            // FormMain builds a new one on the same list box each time it rebuilds the start page.
            new classMostRecent(classMostRecent.RecentType.DesignMRU, open, t => { }, lb);
            new classMostRecent(classMostRecent.RecentType.DesignMRU, open, t => { }, lb);
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);

            lb.SelectedIndex = 0;
            onKeyDown.Invoke(lb, new object[] { new KeyEventArgs(Keys.Return) });
            Assert.Equal(1, calls);
            Assert.Equal(new[] { "good", "gone" }, Items(lb));

            lb.SelectedIndex = 1;
            onKeyDown.Invoke(lb, new object[] { new KeyEventArgs(Keys.Return) });
            Assert.Equal(2, calls);
            Assert.Equal(new[] { "good" }, Items(lb));
            Assert.Equal(new[] { "good" }, File.ReadAllLines(RecentFile));
        }

        [Fact]
        public void HelpMenuOpensOneHelpTabShowingTheShippedText()
        {
            using (FormMain main = new FormMain(new string[0]))
            {
                customTabControl tabs = Get<customTabControl>(main, "customTabControl2");
                Call(main, "MenuItemHelp_Click", null, null);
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
                Call(main, "MenuItemHelp_Click", null, null);
                Assert.Equal("K-WAH4.4 도움말", app1.Text);
                Assert.True(app1.Checked);

                // A result tab, added the way prepareResultForm4View adds one.
                Call(main, "getKeyIndexOfTabPage", "siteA");
                Assert.Equal("siteA", app2.Text);

                Call(main, "MenuItemApp2_Click", null, null);
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.True(app2.Checked && !app1.Checked);

                Call(main, "toolStripButtonIntroPage_Click", null, null);
                Assert.False(app1.Checked || app2.Checked);

                Call(main, "MenuItemApp1_Click", null, null);
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.True(app1.Checked && !app2.Checked);
                Assert.True(Get<ToolStripMenuItem>(main, "menuItemStartPage").Enabled);
            }
        }

        [Fact]
        public void SettingsOkStoresChangedValuesAndCancelChangesNothing()
        {
            classOption._defaultDirectory = "/tmp/old";
            classOption._depth = 2;
            classOption._defaultDTD = "HTML4";

            using (FormSetUpOption cancel = new FormSetUpOption(null))
            {
                cancel.Show();
                Find<NumericUpDown>(cancel, "nUpDownDepth").Value = 7;
                Find<Button>(cancel, "btnCancel").PerformClick();
                Assert.False(cancel.dirtyFlag);
                Assert.Equal(2, classOption._depth);
            }

            using (FormSetUpOption same = new FormSetUpOption(null))
            {
                same.Show();
                Find<Button>(same, "btnOK").PerformClick();
                Assert.False(same.dirtyFlag);
            }

            using (FormSetUpOption form = new FormSetUpOption(null))
            {
                form.Show();
                Assert.Equal("/tmp/old", Find<TextBox>(form, "tbDirectory").Text);
                Find<TextBox>(form, "tbDirectory").Text = "/tmp/new";
                Find<NumericUpDown>(form, "nUpDownDepth").Value = 7;
                Find<NumericUpDown>(form, "nUpDownWait").Value = 30;
                Find<CheckBox>(form, "cbJsProcess").Checked = !classOption._JsProcess;
                Find<ComboBox>(form, "comboBoxDTD").SelectedIndex = 2;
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
                Find<Button>(form, "btnGo").PerformClick();
                Assert.Equal(2, tabs.TabCount);
                Assert.Equal("http://127.0.0.1:8000/c.html", tabs.SelectedTab.Text);
                Assert.Equal("http://127.0.0.1:8000/c.html", address.Items[0]);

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
