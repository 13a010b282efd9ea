// SKELETON: signatures only, to be written (issue 6).
using System.Windows.Forms;

namespace webBrowser
{
    public class browserFormControl : UserControl
    {
        public ComboBox cmbAddress = new ComboBox();

        public browserFormControl(TextBox tb1, TextBox tb2, TextBox tb3) { }

        public void createNewTabPage(string url) { }
        public void webBrowserGo() { }
    }
}
