/*
 * Handles the settlement client form's events. A status-bar click pops up a menu of service links
 * built from the selected service environment, and picking a different link stores its id and runs
 * settleInfoSearch again. Showing the form starts a timer. Each visibility change empties both
 * grids, resets both pagers to page 1 with 20 rows, resets the filters and controls, and rebuilds
 * the link menu. Row headers in the settlement grid show row numbers that continue across pages,
 * and closing the form also closes and disposes the detail form if one is open.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PluginInterface;
using ToolsLibrary;
using HttpTrade;

namespace SettleInterFacePlugin
{
    public partial class Settle_Client : Form
    {
        #region 事件
        /// <summary>
        /// 弹出服务线路菜单
        /// </summary>
        private void tssl_connect_Click(object sender, EventArgs e)
        {
            Point show_point = Cursor.Position;
            // The menu opens upward and to the right of the mouse pointer, not at a fixed spot on
            // the status bar.
            cms_links.Show(show_point, ToolStripDropDownDirection.AboveRight);
        }

        /// <summary>
        /// 右键菜单选择刷新加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cms_view_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Only the item named tsmi_refresh triggers a reload; this handler ignores any
                // other item of the menu.
                if (e.ClickedItem.Name.Equals("tsmi_refresh"))
                {
                    settleInfoSearch();
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        #region 服务环境
        private void InitMultiServerMenu()
        {
            try
            {
                // When no environment is selected, the label shows an empty service name and the
                // link menu stays empty.
                string strServiceName = "";
                if (GlobalInfo.g_oSelServiceEnvrionment != null)
                {
                    strServiceName = GlobalInfo.g_oSelServiceEnvrionment.m_szServiceName;
                }
                tss_service_value.Text = strServiceName;
                tssl_account_value.Text = myhost.SysLogonInfo.TraderID;

                // The menu is rebuilt from scratch so that links from an earlier environment do
                // not linger.
                cms_links.Items.Clear();
                if (GlobalInfo.g_oSelServiceEnvrionment != null && GlobalInfo.g_oSelServiceEnvrionment.m_oActualsExchangeLinksList != null && GlobalInfo.g_oSelServiceEnvrionment.m_oActualsExchangeLinksList.Count > 0)
                {
                    foreach (ServiceLink item in GlobalInfo.g_oSelServiceEnvrionment.m_oActualsExchangeLinksList)
                    {
                        ToolStripMenuItem menuItem = new ToolStripMenuItem();
                        // All items share one click handler; the link id stored in Tag tells them
                        // apart.
                        menuItem.Click += new EventHandler(contextMenuMultiServerListItem_Click);
                        menuItem.Text = item.m_szName;
                        menuItem.Tag = item.m_iId;
                        // Only the link whose id equals the current selection gets the Approve.gif
                        // mark; the others get no image.
                        if (GlobalInfo.g_oSelServiceEnvrionment.ActualsExchangeCurSelLinkId == item.m_iId)
                        {
                            menuItem.Image = (Image)GlobalInfo.g_oMELNOTORResourceManager.GetObject("Approve.gif");
                        }
                        else
                        {
                            menuItem.Image = null;
                        }
                        cms_links.Items.Add(menuItem);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        private void contextMenuMultiServerListItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalInfo.g_oSelServiceEnvrionment != null && GlobalInfo.g_oSelServiceEnvrionment.m_oActualsExchangeLinksList != null && GlobalInfo.g_oSelServiceEnvrionment.m_oActualsExchangeLinksList.Count > 0)
                {
                    ToolStripMenuItem clickedMenuItem = (ToolStripMenuItem)sender;
                    // Tag holds the m_iId set in InitMultiServerMenu, converted back to an int
                    // here.
                    int selectedLinkId = System.Convert.ToInt32(clickedMenuItem.Tag);
                    // Clicking the link that is already selected does nothing, so no search is
                    // repeated.
                    if (GlobalInfo.g_oSelServiceEnvrionment.ActualsExchangeCurSelLinkId != selectedLinkId)
                    {
                        GlobalInfo.g_oSelServiceEnvrionment.ActualsExchangeCurSelLinkId = selectedLinkId;
                        settleInfoSearch();
                        // The check mark moves to the item whose Tag matches the new id. The cast
                        // in foreach works because InitMultiServerMenu adds only ToolStripMenuItem
                        // entries.
                        foreach (ToolStripMenuItem item in cms_links.Items)
                        {
                            int linkId = System.Convert.ToInt32(item.Tag);
                            if (linkId == GlobalInfo.g_oSelServiceEnvrionment.ActualsExchangeCurSelLinkId)
                            {
                                item.Image = (Image)GlobalInfo.g_oMELNOTORResourceManager.GetObject("Approve.gif");
                            }
                            else
                            {
                                item.Image = null;
                            }
                        }
                        GlobalInfo.g_oSelServiceEnvrionment.ActualsExchangeCurSelLinkId = selectedLinkId;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }
        #endregion 菜单上下文切换服务环境

        #region 查询类型
        private void tb_Settle_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Digits and backspace (char code 8) get through; any other key raises a warning
                // and is dropped by setting Handled.
                if (!Char.IsDigit(e.KeyChar) && (int)(e.KeyChar) != 8)
                {
                    MessageBox.Show("只能输入数字!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Handled = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // If anything fails, the key is dropped as well.
                e.Handled = true;
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private bool IsDigital(string s)
        {
            // True only for a non-empty string of ASCII digits 0-9; an empty string fails because
            // the pattern needs at least one digit.
            if (System.Text.RegularExpressions.Regex.Match(s, "^[0-9]+$").Success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion 查询类型

        private void dvgSettleInfo_Sorted(object sender, EventArgs e)
        {

        }

        #endregion 事件

        private void Settle_Client_Shown(object sender, EventArgs e)
        {
            // The ticker timer starts only once the form has actually been shown.
            timerTicker.Start();
        }

        #region DataGridView
        private void dvgSettleInfo_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                using (StringFormat strFormat = new StringFormat())
                {
                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.LineAlignment = StringAlignment.Center;
                    strFormat.FormatFlags = StringFormatFlags.NoWrap;

                    // The pager texts are parsed on every paint; if one is not a number, Parse
                    // throws, the error is logged and no number is drawn for that row.
                    long curPageIndex = long.Parse(bn_l_CurPage.Text.Trim());
                    long pageSize = long.Parse(tscb_PageSize.Text.Trim());
                    // The number equals the rows on earlier pages plus the row's index plus one,
                    // e.g. page 3 with size 20 and RowIndex 4 gives 40 + 4 + 1 = 45.
                    long curPageStartRow = (curPageIndex - 1) * pageSize;
                    // The number is centred without wrapping in a rectangle as wide as the row
                    // header and as tall as the row.
                    e.Graphics.DrawString((e.RowIndex + 1 + curPageStartRow).ToString(), e.InheritedRowStyle.Font, new SolidBrush(Color.Black), new Rectangle(e.RowBounds.X, e.RowBounds.Y, dvgSettleInfo.RowHeadersWidth, e.RowBounds.Height), strFormat);
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void statusInfo_Resize(object sender, EventArgs e)
        {
            // The info label takes the width left over after the other status items, less a
            // further 100 pixels.
            info.Width = ss_status.Width - toolStripSystemStatus.Width - tss_service.Width - tss_service_value.Width - tssl_account.Width - tssl_account_value.Width - tssl_connect.Width - 100;
        }
        #endregion DataGridView

        private void dgvLadingInfo_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (StringFormat strFormat = new StringFormat())
            {
            }
        }
        /// <summary>
        /// 清空实物交收表格
        /// </summary>
        private void clearDGV()
        {
            try
            {
                // Copy keeps the columns of the view tables, and clearing rows of the copies
                // leaves the stored m_dtViewTable fields intact while the grids show empty tables
                // with the same columns.
                DataTable dt_settle = this.m_dtViewTable_settle.Copy();
                DataTable dt_lading = this.m_dtViewTable_lading.Copy();
                dt_settle.Rows.Clear();
                dt_lading.Rows.Clear();
                this.dvgSettleInfo.DataSource = dt_settle;
                this.dgvLadingInfo.DataSource = dt_lading;
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }

        }

        private void Settle_Client_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // The grids are emptied before the pagers reset, so no old rows show under page 1.
                clearDGV();
           
            //实物交收信息页面初始化
            this.tscb_PageSize.Text = "20";
            this.bn_l_CurPage.Text = "1";
            // The total counts for both tabs go back to zero along with the page fields.
            this.m_lTotalNum_operatequery = 0;

            ////交收指令信息页面初始化
            this.tscb_lading_PageSize.Text = "20";
            this.bn_l_lading_CurPage.Text = "1";
            m_lTotalNum_operatequery_lading = 0;
            ResetFilterData();
            ResetControlData();
            ResetLadingFilterData();
            ResetControlDataLading();
            // The menu is rebuilt last; this also refreshes the service name and trader id labels.
            InitMultiServerMenu();
            }
            catch (Exception ex)
            { 
              Logger.wirte(ex);
            }          
        }
        #region 查询方法

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Settle_Client_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The detail form is closed, disposed and its field set to null, so any later null
            // check sees no form.
            if (settleDetailInfoForm != null)
            {
                settleDetailInfoForm.Close();
                settleDetailInfoForm.Dispose();
                settleDetailInfoForm = null;
            }
        }
        #endregion 查询方法
    }
}
