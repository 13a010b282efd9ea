// SKELETON: signatures only, to be written (issue 6).
using System.Drawing;
using System.Windows.Forms;

namespace FlatTabControl
{
    public class customTabControl : TabControl
    {
        public Color TabActiveColor { get; set; }
        public Color TabBackColor { get; set; }
        public Color TabFontColor { get; set; }
        public Color TabOverColor { get; set; }
        public bool TabCloseEnable { get; set; }
    }
}
