// SKELETON: signatures only, to be written (issue 6).
using System.Windows.Forms;

namespace KWAH44
{
    delegate void FileToOpen(string filePath, ref bool rst);
    delegate void UpdateMenu(string menuTxt);

    class classMostRecent
    {
        public enum RecentType { DesignMRU }

        public classMostRecent(RecentType type, FileToOpen fileToOpen, UpdateMenu updateMenu, ListBox listBox) { }

        public void Add(string name) { }
    }
}
