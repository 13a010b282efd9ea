// Stand-in for FlatTabControl, an outside library of the program's maker that can't be had here:
// a TabControl that draws its own flat tabs in the colours the designer sets (the selected tab,
// the others, the one under the mouse, the text). The program sets TabCloseEnable false, so no
// close mark is drawn and no tab can be closed.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FlatTabControl
{
    public class customTabControl : TabControl
    {
        Color activeColor = Color.White;
        Color backColor = SystemColors.Control;
        Color fontColor = SystemColors.ControlText;
        Color overColor = Color.LightGoldenrodYellow;
        // The tab under the mouse, -1 when none.
        int overIndex = -1;

        public customTabControl()
        {
            this.DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public Color TabActiveColor { get { return activeColor; } set { activeColor = value; Invalidate(); } }
        public Color TabBackColor { get { return backColor; } set { backColor = value; Invalidate(); } }
        public Color TabFontColor { get { return fontColor; } set { fontColor = value; Invalidate(); } }
        public Color TabOverColor { get { return overColor; } set { overColor = value; Invalidate(); } }
        public bool TabCloseEnable { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle r = GetTabRect(e.Index);
            Color fill = (e.Index == SelectedIndex) ? activeColor
                       : (e.Index == overIndex) ? overColor
                       : backColor;
            using (SolidBrush brush = new SolidBrush(fill))
            {
                e.Graphics.FillRectangle(brush, r);
            }
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, r, fontColor,
                                  TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            base.OnDrawItem(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            int index = -1;
            for (int i = 0; i < TabCount; i++)
            {
                if (GetTabRect(i).Contains(e.Location))
                {
                    index = i;
                }
            }
            setOver(index);
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            setOver(-1);
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Under Mono, removing the page that holds the focus hands the focus to the tab control
        /// while its selected index still points past the pages, and TabControl.OnEnter throws:
        /// FormMain.closeProjectTabPages would then keep the old page and the next result would
        /// open blank. Such an enter has no selected page to pass on.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if (SelectedIndex < TabCount)
            {
                base.OnEnter(e);
            }
        }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new PageCollection(this);
        }

        /// <summary>
        /// Under Mono a TabControl's tab order is the z-order of its pages, so BringToFront on a
        /// page (FormMain.activateTabPage does it) would move its tab to the front and leave
        /// another one selected. As on Windows, bringing a page to the front keeps the order.
        /// </summary>
        class PageCollection : TabControl.ControlCollection
        {
            public PageCollection(customTabControl owner) : base(owner)
            {
            }

            public override void SetChildIndex(Control child, int newIndex)
            {
                if (!(child is TabPage))
                {
                    base.SetChildIndex(child, newIndex);
                }
            }
        }

        void setOver(int index)
        {
            if (index != overIndex)
            {
                overIndex = index;
                Invalidate();
            }
        }
    }
}
