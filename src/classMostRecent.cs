using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace KWAH44
{
    delegate void FileToOpen(string filePath, ref bool rst);
    delegate void UpdateMenu(string menuTxt);

    /// <summary>
    /// The recently opened project names, newest first and at most ten, kept in recent.txt beside
    /// option.ini and shown in the start page's list box. Choosing an entry (click or Enter)
    /// hands its name to FileToOpen; an entry it cannot open (rst false) is dropped.
    /// </summary>
    class classMostRecent
    {
        public enum RecentType { DesignMRU }

        const int maxCount = 10;

        /// <summary>
        /// The instance that answers each list box. FormMain builds a new instance on the same list
        /// box every time it rebuilds the start page; the list box's handlers are shared static
        /// methods, registered once, so only the newest instance opens the chosen entry, once.
        /// </summary>
        static Dictionary<ListBox, classMostRecent> owners = new Dictionary<ListBox, classMostRecent>();

        List<string> names = new List<string>();
        FileToOpen fileToOpen;
        UpdateMenu updateMenu;
        ListBox listBox;

        public classMostRecent(RecentType type, FileToOpen fileToOpen, UpdateMenu updateMenu, ListBox listBox)
        {
            this.fileToOpen = fileToOpen;
            this.updateMenu = updateMenu;
            this.listBox = listBox;

            owners[listBox] = this;
            listBox.MouseClick -= listBox_MouseClick;
            listBox.MouseClick += listBox_MouseClick;
            listBox.KeyDown -= listBox_KeyDown;
            listBox.KeyDown += listBox_KeyDown;

            if (File.Exists(recentFile()))
            {
                foreach (string line in File.ReadAllLines(recentFile()))
                {
                    if (line.Trim() != "" && !names.Contains(line.Trim()) && names.Count < maxCount)
                    {
                        names.Add(line.Trim());
                    }
                }
            }
            // The designer's placeholder items go.
            showList();
        }

        /// <summary>Puts name first (once), keeps at most ten, saves the list and tells the menu.</summary>
        public void Add(string name)
        {
            names.Remove(name);
            names.Insert(0, name);
            if (names.Count > maxCount)
            {
                names.RemoveRange(maxCount, names.Count - maxCount);
            }
            saveList();
            showList();
            updateMenu(name);
        }

        static string recentFile()
        {
            return Path.Combine(classOption.optionFolder(), "recent.txt");
        }

        void saveList()
        {
            try
            {
                Directory.CreateDirectory(classOption.optionFolder());
                File.WriteAllLines(recentFile(), names.ToArray());
            }
            catch
            {
                // The list stays in memory for this run when the file can't be written.
            }
        }

        void showList()
        {
            listBox.Items.Clear();
            listBox.Items.AddRange(names.ToArray());
        }

        void open(string name)
        {
            bool rst = false;
            fileToOpen(name, ref rst);
            if (!rst)
            {
                names.Remove(name);
                saveList();
                showList();
            }
        }

        static void listBox_MouseClick(object sender, MouseEventArgs e)
        {
            ListBox box = (ListBox)sender;
            int index = box.IndexFromPoint(e.Location);
            // A click below the last entry chooses nothing.
            if (index != ListBox.NoMatches)
            {
                owners[box].open(box.Items[index].ToString());
            }
        }

        static void listBox_KeyDown(object sender, KeyEventArgs e)
        {
            ListBox box = (ListBox)sender;
            if (e.KeyCode == Keys.Return && box.SelectedItem != null)
            {
                owners[box].open(box.SelectedItem.ToString());
            }
        }
    }
}
