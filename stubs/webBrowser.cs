// Stand-in for webBrowser, an outside library of the program's maker that can't be had here: the
// browsing pane of the start forms. An address bar (cmbAddress, whose items are the history) with
// a go button, tabs each holding a WebBrowser, and three buttons that hand the current address to
// the form through its hidden text boxes: tb1 (the URL to check), tb2 (a priority URL) and tb3 (an
// excluded URL). Under Mono the WebBrowser renders nothing; the address bar, tabs and buttons work.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace webBrowser
{
    public class browserFormControl : UserControl
    {
        public ComboBox cmbAddress = new ComboBox();

        TextBox tb1, tb2, tb3;
        TabControl tabBrowser = new TabControl();

        public browserFormControl(TextBox tb1, TextBox tb2, TextBox tb3)
        {
            this.tb1 = tb1;
            this.tb2 = tb2;
            this.tb3 = tb3;

            Button btnGo = newButton("btnGo", "이동", 60);
            btnGo.Dock = DockStyle.Right;
            btnGo.Click += delegate { webBrowserGo(); };
            cmbAddress.Name = "cmbAddress";
            cmbAddress.AccessibleName = "주소";
            cmbAddress.Dock = DockStyle.Fill;
            cmbAddress.KeyDown += new KeyEventHandler(this.cmbAddress_KeyDown);
            Panel addressBar = new Panel();
            addressBar.Dock = DockStyle.Top;
            addressBar.Height = 26;
            addressBar.Controls.Add(cmbAddress);
            addressBar.Controls.Add(btnGo);

            Button btnStdURL = newButton("btnStdURL", "점검 URL로 지정", 120);
            btnStdURL.Click += delegate { deliver(this.tb1); };
            Button btnPrURL = newButton("btnPrURL", "우선점검 URL 추가", 130);
            btnPrURL.Click += delegate { deliver(this.tb2); };
            Button btnExURL = newButton("btnExURL", "제외 URL 추가", 110);
            btnExURL.Click += delegate { deliver(this.tb3); };
            FlowLayoutPanel buttonBar = new FlowLayoutPanel();
            buttonBar.Dock = DockStyle.Top;
            buttonBar.Height = 30;
            buttonBar.Controls.AddRange(new Control[] { btnStdURL, btnPrURL, btnExURL });

            tabBrowser.Name = "tabBrowser";
            tabBrowser.Dock = DockStyle.Fill;
            tabBrowser.SelectedIndexChanged += new EventHandler(this.tabBrowser_SelectedIndexChanged);

            // Docking goes from the last control added, so the address bar ends on top.
            this.Controls.Add(tabBrowser);
            this.Controls.Add(buttonBar);
            this.Controls.Add(addressBar);
        }

        /// <summary>Adds a new tab, selects it and puts url into the address bar.</summary>
        public void createNewTabPage(string url)
        {
            TabPage page = new TabPage(url);
            WebBrowser browser = new WebBrowser();
            browser.Dock = DockStyle.Fill;
            browser.Navigated += new WebBrowserNavigatedEventHandler(this.browser_Navigated);
            page.Controls.Add(browser);
            tabBrowser.TabPages.Add(page);
            tabBrowser.SelectedTab = page;
            cmbAddress.Text = url;
        }

        /// <summary>
        /// The selected tab (made if there is none) goes to the address in the address bar, which
        /// joins the history at its top.
        /// </summary>
        public void webBrowserGo()
        {
            string url = cmbAddress.Text.Trim();
            if (url == "")
            {
                return;
            }
            // As a browser does, an address with neither a scheme nor a file path is taken as http.
            if (!url.Contains("://") && !Path.IsPathRooted(url))
            {
                url = "http://" + url;
            }
            if (tabBrowser.SelectedTab == null)
            {
                createNewTabPage(url);
            }

            cmbAddress.Items.Remove(url);
            cmbAddress.Items.Insert(0, url);
            cmbAddress.Text = url;

            TabPage page = tabBrowser.SelectedTab;
            page.Text = url;
            page.Tag = url;
            ((WebBrowser)page.Controls[0]).Navigate(url);
        }

        Button newButton(string name, string text, int width)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Width = width;
            b.Height = 24;
            return b;
        }

        /// <summary>
        /// Puts the current address into the form's text box. The form acts on TextChanged, so the
        /// event is raised also when the box already holds this address (a second press).
        /// </summary>
        void deliver(TextBox tb)
        {
            string url = cmbAddress.Text.Trim();
            if (tb.Text != url)
            {
                tb.Text = url;
            }
            else
            {
                typeof(Control).GetMethod("OnTextChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                               .Invoke(tb, new object[] { EventArgs.Empty });
            }
        }

        private void cmbAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                webBrowserGo();
            }
        }

        // The address bar shows the address of the tab chosen.
        private void tabBrowser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabBrowser.SelectedTab != null && tabBrowser.SelectedTab.Tag != null)
            {
                cmbAddress.Text = (string)tabBrowser.SelectedTab.Tag;
            }
        }

        // A link followed in a page moves that tab, and the address bar when the tab is selected.
        private void browser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            TabPage page = (TabPage)((WebBrowser)sender).Parent;
            page.Tag = e.Url.ToString();
            page.Text = page.Tag.ToString();
            if (page == tabBrowser.SelectedTab)
            {
                cmbAddress.Text = e.Url.ToString();
            }
        }
    }
}
