using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KWAH44;
using Xunit;

namespace KWAH44.Tests
{
    /// <summary>
    /// Saving and opening projects and batch jobs through FormStartAutos, FormStartBatchs,
    /// FormGetProject and FormGetBatchJob, in a temporary default directory.
    /// </summary>
    public class ProjectFilesTests : IDisposable
    {
        /// <summary>
        /// A unique folder per test instance; Dispose removes it along with every backup.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "kwah44-prj-" + Guid.NewGuid().ToString("N"));

        public ProjectFilesTests()
        {
            Directory.CreateDirectory(dir);
            // These statics are shared, so they are reset to keep names from earlier tests out of
            // the forms.
            classOption._defaultDirectory = dir;
            classOption._currentDirectory = "";
            classOption._projectName = "";
            classOption._batchName = "";
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static T Get<T>(object form, string name)
        {
            // Public is included because some controls, such as tbStdURL, are public fields.
            return (T)form.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Call(object form, string handler)
        {
            // Handlers are called directly with a null sender and EventArgs.Empty.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static string Text(string file)
        {
            // Line endings are normalized so the exact-text comparisons hold whatever newline the
            // writer used.
            return File.ReadAllText(file).Replace("\r\n", "\n");
        }

        [Fact]
        public void NewProjectIsSavedAsProjectXmlReopensWithItsValuesAndIsKeptAsBackupOnResave()
        {
            FormStartAutos form = new FormStartAutos(null, "");
            Get<TextBox>(form, "tbProjectName").Text = "site";
            Get<TextBox>(form, "tbStdURL").Text = "http://127.0.0.1:8000/index.html";
            Get<TextBox>(form, "tbURLPr").Text = "127.0.0.1:8000/news.html";
            Call(form, "btnURLAddPr_Click");
            Get<TextBox>(form, "tbURLPr").Text = "http://127.0.0.1:8000/a.html";
            Call(form, "btnURLAddPr_Click");
            Get<TextBox>(form, "tbURLX").Text = "http://127.0.0.1:8000/private/";
            // A checked exclude entry is saved as subdir="True".
            Get<CheckBox>(form, "cbURLX").Checked = true;
            Call(form, "btnURLAddX_Click");
            Get<NumericUpDown>(form, "nUpDownDepth").Value = 3;
            Get<NumericUpDown>(form, "nUpDownPages").Value = 20;
            Get<NumericUpDown>(form, "nUpDownSamePages").Value = 5;
            Get<NumericUpDown>(form, "nUpDownWait").Value = 30;
            Get<CheckBox>(form, "cbJsProcess").Checked = true;
            ComboBox enc = Get<ComboBox>(form, "comboBoxEncoding"), dtd = Get<ComboBox>(form, "comboBoxDTD");
            // Items are picked by text. Index 2 gives encoding "utf-16" and DTD "HTML5", as in the
            // expected file.
            enc.Text = enc.Items[2].ToString();
            dtd.Text = dtd.Items[2].ToString();
            // Start saves to <default directory>/<project name>/project.xml and makes it the
            // current project.
            Call(form, "btnStart_Click");

            string file = Path.Combine(dir, "site", "project.xml");
            Assert.Equal("site", classOption._projectName);
            // The layout is fixed here: one element per line, indented two spaces, and the version
            // from the running program.
            Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                "<Project Version=\"" + CommonLib.ClassVersion.getProgramVersion() + "\">\n" +
                "  <ASelectPage Page=\"http://127.0.0.1:8000/index.html\" Remote=\"True\" />\n" +
                "  <AutoOption depth=\"3\" size=\"20\" fsize=\"5\" wait=\"30\" js=\"True\" encoding=\"utf-16\" dtd=\"HTML5\" />\n" +
                "  <IncludeURL url=\"http://127.0.0.1:8000/news.html\" />\n" +
                "  <IncludeURL url=\"http://127.0.0.1:8000/a.html\" />\n" +
                "  <ExcludeURL url=\"http://127.0.0.1:8000/private/\" subdir=\"True\" />\n" +
                "</Project>", Text(file));

            FormStartAutos again = new FormStartAutos(null, file);
            Assert.Equal("site", Get<TextBox>(again, "tbProjectName").Text);
            Assert.Equal("http://127.0.0.1:8000/index.html", Get<TextBox>(again, "tbStdURL").Text);
            // Remote="True" reopens with the URL radio button selected.
            Assert.True(Get<RadioButton>(again, "rbUrl").Checked);
            Assert.Equal(new object[] { "http://127.0.0.1:8000/news.html", "http://127.0.0.1:8000/a.html" },
                         Get<ListBox>(again, "listBoxURLPr").Items.Cast<object>());
            CheckedListBox excluded = Get<CheckedListBox>(again, "listBoxURLX");
            Assert.Equal("http://127.0.0.1:8000/private/", excluded.Items[0]);
            Assert.True(excluded.GetItemChecked(0));
            Assert.Equal(new decimal[] { 3, 20, 5, 30 }, new[] { "nUpDownDepth", "nUpDownPages", "nUpDownSamePages", "nUpDownWait" }
                                                          .Select(n => Get<NumericUpDown>(again, n).Value));
            Assert.True(Get<CheckBox>(again, "cbJsProcess").Checked);
            Assert.Equal(enc.Items[2], Get<ComboBox>(again, "comboBoxEncoding").Text);
            Assert.Equal(dtd.Items[2], Get<ComboBox>(again, "comboBoxDTD").Text);

            Get<NumericUpDown>(again, "nUpDownDepth").Value = 1;
            // Saving over an existing project first moves the old folder to site.1, keeping depth
            // 3; the new file gets depth 1.
            Call(again, "btnStart_Click");
            Assert.Contains("depth=\"3\"", Text(Path.Combine(dir, "site.1", "project.xml")));
            Assert.Contains("depth=\"1\"", Text(file));
        }

        [Fact]
        public void NewBatchJobIsSavedInItsUnderscoreFolderAndReopensWithItsProjects()
        {
            FormStartBatchs form = new FormStartBatchs(null, "");
            Get<TextBox>(form, "tbBatchName").Text = "weekly";
            foreach (string p in new[] { "siteA", "siteB" })
            {
                Get<TextBox>(form, "tbProjectName").Text = p;
                Get<TextBox>(form, "tbURL").Text = "http://127.0.0.1:8000/" + p + "/index.html";
                Call(form, "btnAdd_Click");
            }
            Get<NumericUpDown>(form, "nUpDownDepth").Value = 1;
            Get<NumericUpDown>(form, "nUpDownPages").Value = 10;
            Get<NumericUpDown>(form, "nUpDownSamePages").Value = 10;
            Get<NumericUpDown>(form, "nUpDownWait").Value = 10;
            Get<CheckBox>(form, "cbJsProcess").Checked = false;
            // Set here so the batch file's encoding and dtd attributes come out as the expected
            // text says.
            classOption._defaultEncoding = "utf-8";
            classOption._defaultDTD = "HTML4";
            Call(form, "btnStart_Click");

            // A batch job folder is "_" plus its name, and the file is always batchjob.xml.
            string file = Path.Combine(dir, "_weekly", "batchjob.xml");
            Assert.Equal("weekly", classOption._batchName);
            Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                "<BatchJob Version=\"" + CommonLib.ClassVersion.getProgramVersion() + "\" Name=\"weekly\">\n" +
                "  <AutoOption depth=\"1\" size=\"10\" fsize=\"10\" wait=\"10\" js=\"False\" encoding=\"utf-8\" dtd=\"HTML4\" start=\"True\" />\n" +
                "  <BatchProject name=\"siteA\" url=\"http://127.0.0.1:8000/siteA/index.html\" />\n" +
                "  <BatchProject name=\"siteB\" url=\"http://127.0.0.1:8000/siteB/index.html\" />\n" +
                "</BatchJob>", Text(file));

            FormStartBatchs again = new FormStartBatchs(null, file);
            Assert.Equal("weekly", Get<TextBox>(again, "tbBatchName").Text);
            ListView list = Get<ListView>(again, "lvBatchJob");
            Assert.Equal(2, list.Items.Count);
            Assert.Equal("siteB", list.Items[1].SubItems[0].Text);
            Assert.Equal("http://127.0.0.1:8000/siteB/index.html", list.Items[1].SubItems[1].Text);
            Assert.Equal(1, Get<NumericUpDown>(again, "nUpDownDepth").Value);
            Assert.Equal(10, Get<NumericUpDown>(again, "nUpDownPages").Value);

            // Saving again backs up the old folder as _weekly.1.
            Call(again, "btnStart_Click");
            Assert.True(File.Exists(Path.Combine(dir, "_weekly.1", "batchjob.xml")));

            // Adding one project and deleting another leaves the count as it was, yet closing must ask to save.
            FormStartBatchs edited = new FormStartBatchs(null, file);
            Get<TextBox>(edited, "tbProjectName").Text = "siteC";
            Get<TextBox>(edited, "tbURL").Text = "http://127.0.0.1:8000/siteC/index.html";
            Call(edited, "btnAdd_Click");
            Get<ListView>(edited, "lvBatchJob").Items.RemoveAt(0);
            // Either a set dirtyFlag or isModified returning true counts as needing a save.
            Assert.True(Get<bool>(edited, "dirtyFlag") || (bool)typeof(FormStartBatchs).GetMethod("isModified", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edited, null));
        }

        // A project folder, a batch folder, a folder without project.xml and an old flat file.
        void MakeFolders()
        {
            Directory.CreateDirectory(Path.Combine(dir, "site"));
            File.WriteAllText(Path.Combine(dir, "site", "project.xml"),
                "<Project Version=\"4.4\"><ASelectPage Page=\"http://127.0.0.1:8000/\" Remote=\"True\" /></Project>");
            Directory.CreateDirectory(Path.Combine(dir, "_weekly"));
            File.WriteAllText(Path.Combine(dir, "_weekly", "batchjob.xml"), "<BatchJob Version=\"4.4\" Name=\"weekly\" />");
            Directory.CreateDirectory(Path.Combine(dir, "empty"));
            // A flat .xml in the default directory is still listed as a project, under its file
            // name.
            File.WriteAllText(Path.Combine(dir, "old.xml"),
                "<Project Version=\"4.3\"><ASelectPage Page=\"http://127.0.0.1:8000/old/\" Remote=\"True\" /></Project>");
        }

        [Fact]
        public void ProjectListShowsProjectsWithTheirUrlsAndHandsBackTheChosenFile()
        {
            MakeFolders();
            // The current project name decides which entry is selected, and open returns that
            // entry's file.
            classOption._projectName = "site";
            FormGetProject form = new FormGetProject("", Option.OpenMode._EDIT);

            ListView list = Get<ListView>(form, "lst_View");
            // Sorted because the listing order follows the file system.
            Assert.Equal(new[] { "old http://127.0.0.1:8000/old/", "site http://127.0.0.1:8000/" },
                         list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).OrderBy(t => t));
            Call(form, "btnOpenProject_Click");
            Assert.Equal(Path.Combine(dir, "site", "project.xml"), form.getProjectName());

            // A folder handed in is listed instead of the default one.
            string other = Path.Combine(dir, "other");
            Directory.CreateDirectory(Path.Combine(other, "inner"));
            File.Copy(Path.Combine(dir, "site", "project.xml"), Path.Combine(other, "inner", "project.xml"));
            ListView otherList = Get<ListView>(new FormGetProject(other, Option.OpenMode._EDIT), "lst_View");
            // Only the given folder is searched, so nothing from the default directory appears.
            Assert.Equal(new[] { "inner" }, otherList.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void BatchListShowsJobsWithoutUnderscoreAndOpenHandsBackItsFile()
        {
            MakeFolders();
            FormGetBatchJob form = new FormGetBatchJob(Option.OpenMode._OPEN);

            ListView list = Get<ListView>(form, "lst_View");
            // Only "_" folders holding batchjob.xml are listed, with the underscore dropped.
            // Projects, empty folders and flat files do not appear.
            Assert.Equal(new[] { "weekly" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Call(form, "btnOpenProject_Click");
            Assert.Equal(Path.Combine(dir, "_weekly", "batchjob.xml"), form.getBatchJobName());
        }

        [Fact]
        public void BackupsAreNumberedFromOneAndAFailedRenameIsReported()
        {
            classProjBatchFile files = new classProjBatchFile();
            string site = Path.Combine(dir, "site");
            Directory.CreateDirectory(site);
            // The number returned is the next free backup suffix: 1 while no site.1 exists, then
            // 2.
            Assert.Equal(1, files.getVersionNumber(site));
            // renameDirectory(site, n) moves the folder to site.n.
            Assert.True(files.renameDirectory(site, 1));
            Directory.CreateDirectory(site);
            Assert.Equal(2, files.getVersionNumber(site));
            Assert.True(files.renameDirectory(site, 2));
            Assert.True(Directory.Exists(site + ".1") && Directory.Exists(site + ".2") && !Directory.Exists(site));
            // There is no site folder left, so the rename reports false and does not throw.
            Assert.False(files.renameDirectory(site, 3));
        }

        [Fact]
        public void UnreadableProjectOrBatchFileGivesNull()
        {
            classProjBatchFile files = new classProjBatchFile();
            File.WriteAllText(Path.Combine(dir, "bad.xml"), "<Project><ASelectPage Page=");
            // Truncated XML and missing files both give null instead of throwing.
            Assert.Null(files.getProject(Path.Combine(dir, "bad.xml")));
            Assert.Null(files.getProject(Path.Combine(dir, "missing.xml")));
            Assert.Null(files.getBatchJob(Path.Combine(dir, "missing.xml")));
        }

        [Fact]
        public void OldBatchFileMovesIntoItsFolderUnlessTheFolderHasOne()
        {
            File.WriteAllText(Path.Combine(dir, "weekly.bml"), "old weekly");
            File.WriteAllText(Path.Combine(dir, "daily.bml"), "old daily");
            Directory.CreateDirectory(Path.Combine(dir, "_daily"));
            File.WriteAllText(Path.Combine(dir, "_daily", "batchjob.xml"), "new daily");

            // weekly.bml moves to _weekly/batchjob.xml, while daily.bml stays because _daily
            // already has one.
            Assert.Equal("", ClassNewVersion.findFiles4OldVersion(dir, ".bml", "batchjob.xml"));
            Assert.Equal("old weekly", File.ReadAllText(Path.Combine(dir, "_weekly", "batchjob.xml")));
            Assert.False(File.Exists(Path.Combine(dir, "weekly.bml")));
            Assert.Equal("new daily", File.ReadAllText(Path.Combine(dir, "_daily", "batchjob.xml")));
            Assert.True(File.Exists(Path.Combine(dir, "daily.bml")));
        }
    }
}
