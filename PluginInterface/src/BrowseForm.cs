/*
 * Shows a server's community page in a browser that fills the window, under a menu listing every
 * server in the dictionary passed in. Each menu item stores its dictionary key in Tag. Both a
 * click and the form's Load call SelectServer, which marks the chosen item with ServerSelect, sets
 * the title from the server name and TraderID, and navigates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PluginInterface
{
    /// <summary>
    /// 旧协议插件界面：在浏览器中打开所选服务器的页面，菜单可切换其他服务器
    /// </summary>
    public class BrowseForm : Form
    {
        /// <summary>
        /// The caller's dictionary is kept by reference, but the menu is built only once, so keys
        /// added later can be selected in code yet never get a menu item.
        /// </summary>
        private readonly Dictionary<int, MultiServer> m_dirMultiServer;
        private readonly WebBrowser m_wbBrowser = new WebBrowser();
        private readonly ToolStripMenuItem m_tsmiMultiLine = new ToolStripMenuItem();
        /// <summary>
        /// Key of the server currently shown; it changes only when SelectServer finds the key.
        /// </summary>
        private int m_iSelIndex;
        private string m_szTraderID = string.Empty;

        public BrowseForm(Dictionary<int, MultiServer> multiServer, int index)
        {
            m_dirMultiServer = multiServer;
            m_iSelIndex = index;
            MenuStrip msMenu = new MenuStrip();
            msMenu.Items.Add(m_tsmiMultiLine);
            foreach (KeyValuePair<int, MultiServer> kvp in m_dirMultiServer)
            {
                ToolStripMenuItem tsmiServer = new ToolStripMenuItem(kvp.Value.ServerName);
                tsmiServer.Tag = kvp.Key;
                // The handler reads the key back from the clicked item's Tag, so it does not
                // depend on the loop variable.
                tsmiServer.Click += delegate(object sender, EventArgs e) { SelectServer((int)((ToolStripMenuItem)sender).Tag); };
                m_tsmiMultiLine.DropDownItems.Add(tsmiServer);
            }
            m_wbBrowser.Dock = DockStyle.Fill;
            Controls.Add(m_wbBrowser);
            // The menu is added after the Fill-docked browser so that docking lays it out first,
            // leaving the browser the area below it.
            Controls.Add(msMenu);
            MainMenuStrip = msMenu;
            Size = new Size(800, 600);
            // Deferring the first selection to Load lets ServerSelect and TraderID, set after
            // construction, appear in the first title and marker.
            Load += delegate { SelectServer(m_iSelIndex); };
        }

        /// <summary>
        /// 选中服务器的标记图片
        /// </summary>
        public Image ServerSelect { get; set; }

        /// <summary>
        /// 交易员代码，显示在标题中
        /// </summary>
        public string TraderID
        {
            get { return m_szTraderID; }
            set { m_szTraderID = value; }
        }

        /// <summary>
        /// 多线路菜单图片
        /// </summary>
        public Image MultiLineImage
        {
            get { return m_tsmiMultiLine.Image; }
            set { m_tsmiMultiLine.Image = value; }
        }

        /// <summary>
        /// 多线路菜单文字
        /// </summary>
        public string MultiLineText
        {
            get { return m_tsmiMultiLine.Text; }
            set { m_tsmiMultiLine.Text = value; }
        }

        private void SelectServer(int index)
        {
            MultiServer oServer;
            // An unknown key is ignored and leaves the page, the title and m_iSelIndex untouched;
            // for example, index 5 with keys 0 to 2 leaves a blank page when the form loads.
            if (!m_dirMultiServer.TryGetValue(index, out oServer))
            {
                return;
            }
            m_iSelIndex = index;
            foreach (ToolStripMenuItem tsmiServer in m_tsmiMultiLine.DropDownItems)
            {
                // Only the item whose Tag equals index gets the marker image, and every other item
                // is cleared, so at most one item is marked.
                tsmiServer.Image = (int)tsmiServer.Tag == index ? ServerSelect : null;
            }
            Text = oServer.ServerName + " - " + m_szTraderID;
            m_wbBrowser.Navigate(oServer.CommunityUrl);
        }
    }
}
