/*
 * Shows a paged, filterable list of bulletins fetched from a business service over a Terminal
 * message link. Load connects and subscribes to link pushes, builds the grid and server menu, then
 * sends a protocol-version request; that reply sets global notice flags and issues the first list
 * query. Every list request goes through GetBulletinInfo with the shared m_dirSearch dictionary,
 * which the paging, page-size and sort handlers edit in place and resend. Replies are marshalled
 * to the UI thread and handled in MsgResponse, which fills ViewDataTable and calls InitViewData to
 * rebind the grid and recompute the page labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LorvaRex;
using PluginInterface;
using ToolsLibrary;
using System.Xml.Serialization;

namespace MessagePlugin
{
    public partial class BulletinForm : Form
    {
        //通信对象
        Terminal m_oTerminal = null;
        /// <summary>
        /// Built in Load from the form's string and window handle; used as the terminal's Identity
        /// and as the Sender of every request this form sends.
        /// </summary>
        string m_szIdentity = string.Empty;

        /// <summary>
        /// Static copies of the double-clicked row's id and type, set just before the detail form
        /// is created; being static, they are shared by every instance of this form.
        /// </summary>
        internal static string m_szBulletinID = null;
        internal static string m_szBulletinType = null;//详细公告需要此类型
        /// <summary>
        /// Set to "1" or "2" by InitViewData from the radio buttons whenever a non-empty list is
        /// shown.
        /// </summary>
        internal static string m_szBulletinIsEffect = null;
        /// <summary>
        /// Set to "1" or "2" on double-click, from the same radio buttons, just before the detail
        /// form opens.
        /// </summary>
        internal static string m_szIsEffective = null;//详细公告需要此 有效公告还是过期公告
        /// <summary>
        /// Static, so each newly constructed form replaces the host seen by all instances; the
        /// constructor assigns it before InitializeComponent.
        /// </summary>
        private static IPluginHost myhost = null;
        Dictionary<string, string> m_dirEffct_bnViewTool = new Dictionary<string, string>();
        Dictionary<string, System.DateTime> m_dirEffct_Time = new Dictionary<string, System.DateTime>();

        Dictionary<string, string> m_dirExpiry_bnViewTool = new Dictionary<string, string>();
        Dictionary<string, System.DateTime> m_dirExpiry_Time = new Dictionary<string, System.DateTime>();

        /// <summary>
        /// Backing store for ViewDataTable, holding the rows of the latest list reply.
        /// </summary>
        DataTable m_dtViewDataTable = new DataTable();
        /// <summary>
        /// Empty six-column template built by InitView; InitViewData copies its schema for each
        /// rebind.
        /// </summary>
        DataTable m_dtViewTable = new DataTable();

        /// <summary>
        /// Sort arrow direction currently shown; cleared by each new query and advanced by header
        /// clicks.
        /// </summary>
        SortOrder m_SortOrder = SortOrder.None;
        /// <summary>
        /// Grid column name of the active sort; null or empty means no arrow is reapplied after a
        /// rebind.
        /// </summary>
        string m_szSortColumn;

        /// <summary>
        /// Parameters of the last query. btn_query_Click replaces it, and the paging, page-size and
        /// sort handlers change its keys and resend it. It starts empty, so those handlers send
        /// nothing before the first query because the start-number key is absent.
        /// </summary>
        Dictionary<string, object> m_dirSearch = new Dictionary<string, object>();
        /// <summary>
        /// Total record count from the last list reply; ResetControlData turns it into the record
        /// label and page count.
        /// </summary>
        long m_lTotalNum;

        /// <summary>
        /// Detail form opened on double-click; the previous one is disposed before a new one is
        /// made, and it is closed when this form closes.
        /// </summary>
        private Bulletin_EditForm oForm;

        /// <summary>
        /// The getter never returns null: a null or column-less store is replaced by a new empty
        /// table with the six bulletin columns, which is why MsgResponse can clear the result by
        /// assigning null.
        /// </summary>
        private DataTable ViewDataTable
        {
            get
            {
                if (m_dtViewDataTable != null && m_dtViewDataTable.Columns.Count > 0)
                {
                    return m_dtViewDataTable;
                }

                m_dtViewDataTable = new DataTable();
                m_dtViewDataTable.Columns.Add(SystemKey.Key_Bulletin_ID);
                m_dtViewDataTable.Columns.Add(SystemKey.Key_Bulletin_BulletinType);
                m_dtViewDataTable.Columns.Add(SystemKey.Key_Bulletin_Title);
                m_dtViewDataTable.Columns.Add(SystemKey.Key_Bulletin_Publish);
                m_dtViewDataTable.Columns.Add(SystemKey.Key_Bulletin_SendTime);
                m_dtViewDataTable.Columns.Add(SystemKey.Key_Bulletin_ExpiryTime);

                return m_dtViewDataTable;
            }

            set { m_dtViewDataTable = value; }
        }

        /// <summary>
        /// Clears the notice flags, stores the host and builds the controls, then turns on double
        /// buffering. DoubleBuffered is a protected member of Control, so it is set through
        /// reflection on the panel, grid and navigator, which the form's own SetStyle call does not
        /// cover.
        /// </summary>
        public BulletinForm(IPluginHost host)
        {

            InitGlobalInfoVal();

            myhost = host;
            InitializeComponent();

            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            //一个控件的双缓冲
            p_tool.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(p_tool, true, null);
            dgv_main.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(dgv_main, true, null);
            bn_viewtool.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(bn_viewtool, true, null);

            Size = new Size(2000, 2000);
        }

        /// <summary>
        /// 初始化全局变量
        /// </summary>
        private void InitGlobalInfoVal()
        {
            //首页 - 提示栏
            ToolsLibrary.GlobalInfo.g_bIsShowNewNotice = false;
            //首页 - 提示栏
            ToolsLibrary.GlobalInfo.g_bIsShowNoticeInterest = false;
        }

        private void BulletinForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Reading Handle forces the window handle to exist, so each open form gets a
                // distinct identity.
                m_szIdentity = this.ToString() + "_" + this.Handle.ToString();
                m_oTerminal = new Terminal();
                m_oTerminal.Identity = m_szIdentity;
                m_oTerminal.ServiceSite = TransferStation.ServerSite;
                m_oTerminal.MessageReceived += Message_MessageReceived;
                m_oTerminal.Connect(TransferStation.ServerSite);
                //加入监听，监听是否断开
                m_oTerminal.Subscibe(string.Format(ToolsLibrary.GlobalInfo.g_PushMsgFormat, (int)ToolsLibrary.MessageID.ID_Message_Link_Connect, (int)ToolsLibrary.enClientMessageType.PushMsg));
                // Second subscription in the same format with the disconnect id; both use PushMsg
                // as the type, which MsgResponse checks before changing the status label.
                m_oTerminal.Subscibe(string.Format(ToolsLibrary.GlobalInfo.g_PushMsgFormat, (int)ToolsLibrary.MessageID.ID_Message_Link_UnConnect, (int)ToolsLibrary.enClientMessageType.PushMsg));
                //绑定控件
                InitControlData();
                //初始化列表
                InitView();
                //初始化多服务器菜单
                InitMultiServerMenu();
                // Order matters: the terminal must already be connected because the reply to this
                // request is what sends the first list query, whether the version request succeeds
                // or fails.
                GetProtocolVersion();
                // The form stays fully transparent until the first timer_show tick sets Opacity to
                // 1.
                this.Opacity = 0;
                timer_show.Start();
                Icon = myhost.SystemIcon;
            }
            catch (Exception ex)
            {
                // On any failure during setup the terminal is disposed and the error only logged;
                // the form stays open without a link.
                if (m_oTerminal != null)
                {
                    ((Component)m_oTerminal).Dispose();
                }
                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, ex.Message);
            }
        }

        private void BulletinForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the terminal before closing any detail form that is still open.
            if (m_oTerminal != null)
            {
                ((Component)m_oTerminal).Dispose();
            }
            if (oForm != null)
            {
                oForm.Close();
            }
        }


        private void BulletinForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 27 is Escape; KeyPreview is set in the designer, so the form receives the key
            // even when a child control has focus.
            if (e.KeyChar == (char)27)
            {
                Close();
            }
        }

        /// <summary>
        /// 初始化控件内部数据
        /// </summary>
        private void InitControlData()
        {
            // Checking this button fires its CheckedChanged handler, which hides the expiry date
            // controls.
            this.rb_effectBulletin.Checked = true;
            btn_reset_Click(this, new EventArgs());
            //绑定控件
            this.bdn_PageSize.Text = "20";
            // Setting the page size to 20 just above selects that list item and fires
            // SelectedIndexChanged, but m_dirSearch is still empty then, so no request is sent.
            this.bn_l_CurPage.Text = "1";
            // With m_lTotalNum still 0 this shows zero records and one total page.
            this.ResetControlData();
        }

        /// <summary>
        /// 重置控件
        /// </summary>
        private void ResetControlData()
        {
            this.bn_l_TotalNum.Text = "共" + m_lTotalNum.ToString() + "条记录";
            // The page size is read back from the combo text, one of 5, 20, 50 or 100.
            int iPageSize = Convert.ToInt32(this.bdn_PageSize.Text.Trim());
            int iTotalPage = 0;
            // Ceiling division: 45 records at 20 per page gives 45 % 20 = 5, so 45 / 20 + 1 = 3
            // pages; 40 records give exactly 2. Zero records give 0 pages, raised to 1 below so
            // the label never shows 0.
            if (m_lTotalNum % iPageSize > 0)
            {
                iTotalPage = (int)(m_lTotalNum / iPageSize) + 1;
            }
            else
            {
                iTotalPage = (int)(m_lTotalNum / iPageSize);
            }

            if (iTotalPage < 1)
            {
                iTotalPage = 1;
            }

            this.bdn_TotalPage.Text = iTotalPage.ToString();

        }

        private void Message_MessageReceived(object sender, MessageEventArgs e)
        {
            try
            {
                // The payload is cast to MessageStruct; a payload of another type throws
                // InvalidCastException, which the catch logs.
                MessageStruct msg = (MessageStruct)e.Message.Annex;
                ToolsLibrary.GlobalInfo.Del_MessageResponse MsgResponse = new ToolsLibrary.GlobalInfo.Del_MessageResponse(this.MsgResponse);
                // BeginInvoke runs MsgResponse on the UI thread without making the caller wait;
                // when no handle exists the message is dropped.
                if (this.IsHandleCreated)
                {
                    this.BeginInvoke(MsgResponse, msg);
                }

            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, ex.Message);
            }
        }

        private void MsgResponse(MessageStruct msg)
        {
            try
            {

                // Dispatches on message id: the list reply, the version reply and the two link
                // pushes; any other id passes through untouched. An exception is logged and leaves
                // the controls as they were at that point.
                switch (msg.MsgId)
                {
                    case ((int)MessageID.ID_BulletinList_Get):
                        // Re-enables the controls GetBulletinInfo disabled, whatever the outcome,
                        // then clears the previous result.
                        this.p_tool.Enabled = true;
                        this.tssl_connect.Enabled = true;
                        this.bn_viewtool.Enabled = true;
                        ViewDataTable = null;
                        // 成功
                        if (msg.MsgType == ToolsLibrary.enClientMessageType.Success)
                        {
                            ToolsLibrary.MyDictionary<string, object> dirMessge = msg.Content as ToolsLibrary.MyDictionary<string, object>;
                            if (dirMessge != null)
                            {
                                //根据需求 处理返回值
                                if (dirMessge.ContainsKey(SystemKey.Key_Bulletin_totalrecord) && dirMessge.ContainsKey(SystemKey.xml_resp_resultlist))
                                {
                                    string sstotalrecord = dirMessge[SystemKey.Key_Bulletin_totalrecord] as string;
                                    // A missing or non-numeric total becomes 0.
                                    if (!long.TryParse(sstotalrecord, out m_lTotalNum))
                                    {
                                        m_lTotalNum = 0;
                                    }

                                    DataTable dtData = dirMessge[SystemKey.xml_resp_resultlist] as DataTable;
                                    if (dtData != null)
                                    {
                                        // The reply's table is copied into the view store; a value
                                        // that is not a DataTable leaves the store empty.
                                        ViewDataTable = dtData.Copy();
                                    }
                                }
                                else
                                {
                                    // A reply lacking either the total or the list is treated as
                                    // no records.
                                    m_lTotalNum = 0;
                                }
                            }
                        }
                        else
                        {
                            // On failure the count is reset and a message box shows the service's
                            // return message and code, or the raw content when it is not a
                            // ServiceMsgHead.
                            ToolsLibrary.ServiceMsgHead errInfo = msg.Content as ToolsLibrary.ServiceMsgHead;
                            m_lTotalNum = 0;
                            if (errInfo != null)
                            {
                                MessageBox.Show(string.Format("查询失败: {0} [{1}]", errInfo.RetMessage, errInfo.RetCode), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            }
                            else
                            {
                                MessageBox.Show(string.Format("查询失败: {0}", msg.Content.ToString()), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }

                        //显示信息
                        InitViewData();
                        break;
                    case ((int)MessageID.ID_BulletinProtocolVersion_Get):
                        // Success stores the version globally and, when a list comes back, sets
                        // the notice flags from the rows for the caller's identity type: customer
                        // rows for customer identities, member rows for the other listed identity.
                        // Any other identity type leaves the flags as the constructor cleared
                        // them.
                        if (msg.MsgType == ToolsLibrary.enClientMessageType.Success)
                        {
                            ToolsLibrary.MyDictionary<string, object> dirMessge = msg.Content as ToolsLibrary.MyDictionary<string, object>;
                            if (dirMessge != null && dirMessge.ContainsKey(SystemKey.Key_Bulletin_Version))
                            {
                                // The as cast yields null when the version value is not a string.
                                ToolsLibrary.GlobalInfo.g_szMessageVersion = dirMessge[SystemKey.Key_Bulletin_Version] as string;

                                DataTable dtData = dirMessge[SystemKey.xml_resp_resultlist] as DataTable;

                                try
                                {
                                    if (dtData != null)
                                    {
                                        if (myhost.IdentityType.Equals(ToolsLibrary.SystemKey.Key_Identity_Customer))
                                        {
                                            //公告标志是个人客户的
                                            SetIsNewNotice(dtData, SystemKey.Key_Def_C_Customer);
                                        }
                                        else if (myhost.IdentityType.Equals(ToolsLibrary.SystemKey.Key_Identity_DCM))
                                        {
                                            //机构客户的
                                            SetIsNewNotice(dtData, SystemKey.Key_Def_C_Member);
                                        }
                                    }
                                    else
                                    {
                                        ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, "公告协议版本未返回列表数据");
                                    }
                                }
                                catch (Exception)
                                {
                                    // Errors raised while extracting the flags, such as a null
                                    // cell inside SetIsNewNotice, are logged here, so the query at
                                    // the end of this case still runs.
                                    ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, "公告协议版本未返回列表数据");
                                }
                            }
                            else
                            {
                                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, "返回非版本信息");
                            }
                        }
                        else
                        {
                            // A failed version request is only logged, unlike a failed list query,
                            // which shows a message box.
                            ToolsLibrary.ServiceMsgHead errInfo = msg.Content as ToolsLibrary.ServiceMsgHead;
                            if (errInfo != null)
                            {
                                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, string.Format("查询失败: {0} [{1}]", errInfo.RetMessage, errInfo.RetCode));

                            }
                            else
                            {
                                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, string.Format("查询失败: {0}", msg.Content.ToString()));
                            }
                        }

                        // The form's first list query is sent from here, after the version reply,
                        // whether that reply succeeded or failed.
                        btn_query_Click(this, new EventArgs());
                        break;
                    case (int)MessageID.ID_Message_Link_UnConnect:
                        // Only the Message link pushes change the status label. Other message
                        // types with these ids are ignored.
                        if (msg.MsgType == ToolsLibrary.enClientMessageType.PushMsg)
                        {
                            // The red label marks the link as down until a connect push turns it
                            // back to green.
                            this.tssl_connect.Text = "断开";
                            this.tssl_connect.BackColor = Color.Red;
                        }
                        break;
                    case (int)MessageID.ID_Message_Link_Connect:
                        if (msg.MsgType == ToolsLibrary.enClientMessageType.PushMsg)
                        {
                            this.tssl_connect.Text = "连接";
                            this.tssl_connect.BackColor = Color.Lime;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 初始化列表
        /// </summary>
        private void InitView()
        {
            // Builds the empty template and binds it so the grid creates one column per field,
            // then sets headers and widths by column name. The type column stays but is hidden,
            // because the double-click handler reads it. Fixed widths are 70, 200, 150 and 150;
            // the expiry column fills the remaining space with a minimum of 150.
            m_dtViewTable = new DataTable();
            m_dtViewTable.Columns.Add(SystemKey.Key_Bulletin_ID);
            m_dtViewTable.Columns.Add(SystemKey.Key_Bulletin_BulletinType);
            m_dtViewTable.Columns.Add(SystemKey.Key_Bulletin_Title);
            m_dtViewTable.Columns.Add(SystemKey.Key_Bulletin_Publish);
            m_dtViewTable.Columns.Add(SystemKey.Key_Bulletin_SendTime);
            m_dtViewTable.Columns.Add(SystemKey.Key_Bulletin_ExpiryTime);

            dgv_main.DataSource = m_dtViewTable;
            dgv_main.Columns[SystemKey.Key_Bulletin_BulletinType].Visible = false;
            dgv_main.Columns[SystemKey.Key_Bulletin_ID].HeaderText = "序号";
            dgv_main.Columns[SystemKey.Key_Bulletin_Title].HeaderText = "主题";
            dgv_main.Columns[SystemKey.Key_Bulletin_Publish].HeaderText = "发布机构";
            dgv_main.Columns[SystemKey.Key_Bulletin_SendTime].HeaderText = "发布时间";
            dgv_main.Columns[SystemKey.Key_Bulletin_ExpiryTime].HeaderText = "失效时间";

            dgv_main.Columns[SystemKey.Key_Bulletin_ID].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgv_main.Columns[SystemKey.Key_Bulletin_ID].Width = 70;
            dgv_main.Columns[SystemKey.Key_Bulletin_ID].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
            dgv_main.Columns[SystemKey.Key_Bulletin_Title].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgv_main.Columns[SystemKey.Key_Bulletin_Title].Width = 200;
            dgv_main.Columns[SystemKey.Key_Bulletin_Title].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
            dgv_main.Columns[SystemKey.Key_Bulletin_Publish].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgv_main.Columns[SystemKey.Key_Bulletin_Publish].Width = 150;
            dgv_main.Columns[SystemKey.Key_Bulletin_Publish].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
            dgv_main.Columns[SystemKey.Key_Bulletin_SendTime].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgv_main.Columns[SystemKey.Key_Bulletin_SendTime].Width = 150;
            dgv_main.Columns[SystemKey.Key_Bulletin_SendTime].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;

            dgv_main.Columns[SystemKey.Key_Bulletin_ExpiryTime].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgv_main.Columns[SystemKey.Key_Bulletin_ExpiryTime].MinimumWidth = 150;
            dgv_main.Columns[SystemKey.Key_Bulletin_ExpiryTime].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomLeft;

            foreach (DataGridViewColumn dgvc in dgv_main.Columns)
            {
                // Programmatic mode stops the grid from sorting the current page by itself; header
                // clicks go to dgv_main_ColumnHeaderMouseClick, which asks the server for a sorted
                // page.
                dgvc.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
        }

        private void InitViewData()
        {
            try
            {
                // Rebuilds the grid's table from ViewDataTable. Copying the row-less template
                // keeps its schema, and the new table is bound even when it has no rows, so an
                // empty or failed reply clears the grid.
                DataTable bulletinTable = m_dtViewTable.Copy();
                bulletinTable.Rows.Clear();
                if (ViewDataTable != null && ViewDataTable.Rows.Count > 0)
                {
                    #region 定义状态

                    // Records which kind of list is shown: 1 for effective, 2 for expired.
                    if (this.rb_effectBulletin.Checked)
                    {
                        m_szBulletinIsEffect = "1";
                    }
                    else
                    {
                        m_szBulletinIsEffect = "2";
                    }
                    #endregion

                    #region 把查询到的有用属性挑选出来放到绑定控件的DataTable数据集中去
                    if (ViewDataTable.Rows != null && ViewDataTable.Rows.Count > 0)
                    {
                        foreach (DataRow dr in ViewDataTable.Rows)
                        {
                            DataRow DR = bulletinTable.NewRow();
                            // Each result row must carry all six column names, otherwise the
                            // indexer throws and the catch leaves the previous grid source in
                            // place.
                            DR[SystemKey.Key_Bulletin_ID] = dr[SystemKey.Key_Bulletin_ID];
                            DR[SystemKey.Key_Bulletin_Title] = dr[SystemKey.Key_Bulletin_Title];
                            DR[SystemKey.Key_Bulletin_Publish] = dr[SystemKey.Key_Bulletin_Publish];
                            DR[SystemKey.Key_Bulletin_BulletinType] = dr[SystemKey.Key_Bulletin_BulletinType];
                            
                            DR[SystemKey.Key_Bulletin_SendTime] = ToolsLibrary.GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_Bulletin_SendTime].ToString());
                            string expirytime = ToolsLibrary.GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_Bulletin_ExpiryTime].ToString());
                            // Only the text before the first space is kept for the expiry column,
                            // the date part of the converted value, while the send time keeps the
                            // whole string. A value with no space makes Remove(-1) throw, which
                            // the catch logs without rebinding.
                            DR[SystemKey.Key_Bulletin_ExpiryTime] = expirytime.Remove(expirytime.IndexOf(" "));
                            bulletinTable.Rows.Add(DR);
                        }
                    }
                    #endregion
                }
                dgv_main.DataSource = bulletinTable;
                // Recomputes the record and page labels from the m_lTotalNum that MsgResponse set.
                this.ResetControlData();
                if (!string.IsNullOrEmpty(m_szSortColumn))
                {
                    // Reapplies the sort arrow on the stored column after the rebind; after a
                    // fresh query the stored state is empty, so no arrow is shown.
                    dgv_main.Columns[m_szSortColumn].HeaderCell.SortGlyphDirection = m_SortOrder;
                }
            }
            catch (System.Exception ex)
            {
                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 发送请求
        /// </summary>
        private void GetBulletinInfo(Dictionary<string, object> dirinfo)
        {
            try
            {
                MessageStruct req = new MessageStruct();
                // The sign carries the list message id, a 0 and the current tick count; the sender
                // is this form's identity and the receiver is the global business service
                // identity.
                req.Sign = string.Format(ToolsLibrary.GlobalInfo.g_MsgFormat, (int)MessageID.ID_BulletinList_Get, 0, DateTime.Now.Ticks);
                req.Sender = m_szIdentity;
                req.Receiver = ToolsLibrary.GlobalInfo.g_szBizServiceIdentity;
                req.Content = dirinfo;
                m_oTerminal.Notify(req.Receiver, req.oMessageDocument);

                // Controls are disabled only after Notify returns, so they stay enabled if sending
                // throws. The list reply in MsgResponse enables them again, so they stay disabled
                // until such a reply arrives.
                this.p_tool.Enabled = false;
                this.tssl_connect.Enabled = false;
                this.bn_viewtool.Enabled = false;
            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, ex.Message);
            }
        }

        private void GetProtocolVersion()
        {
            try
            {
                // Sends only the user id and session id, and unlike a list request leaves the
                // controls enabled.
                Dictionary<string, object> dirInfo = new Dictionary<string, object>();
                dirInfo.Add(SystemKey.Key_Bulletin_req_UserID, myhost.SysLogonInfo.TraderID);
                dirInfo.Add(SystemKey.Key_Bulletin_req_sessionid, ToolsLibrary.GlobalInfo.g_szSessionID);

                MessageStruct req = new MessageStruct();
                req.Sign = string.Format(ToolsLibrary.GlobalInfo.g_MsgFormat, (int)MessageID.ID_BulletinProtocolVersion_Get, 0, DateTime.Now.Ticks);
                req.Sender = m_szIdentity;
                req.Receiver = ToolsLibrary.GlobalInfo.g_szBizServiceIdentity;
                req.Content = dirInfo;
                m_oTerminal.Notify(req.Receiver, req.oMessageDocument);
            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, ex.Message);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btn_query_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation order: each checked send date must not be later than the service
                // date, then the send start must not be after the send end; the expiry range is
                // checked only in expired mode and only against itself. The first rule that fails
                // shows a warning and nothing is sent.
                if (this.dTP_send_StartTime.Checked)
                {
                    if (this.dTP_send_StartTime.Value.Date > ToolsLibrary.GlobalInfo.g_dtServiceDate)
                    {
                        MessageBox.Show("发布起始时间不能大于当前时间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                if (this.dTP_send_EndTime.Checked)
                {
                    if (this.dTP_send_EndTime.Value.Date > ToolsLibrary.GlobalInfo.g_dtServiceDate)
                    {
                        MessageBox.Show("发布结束时间不能大于当前时间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                if (this.dTP_send_StartTime.Checked && this.dTP_send_EndTime.Checked)
                {
                    if (this.dTP_send_StartTime.Value.Date > this.dTP_send_EndTime.Value.Date)
                    {
                        MessageBox.Show("发布起始时间不能大于结束时间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                if (this.rb_expiryBulletin.Checked && this.dTP_expiry_StartTime.Checked && this.dTP_expiry_EndTime.Checked)
                {
                    if (this.dTP_expiry_StartTime.Value.Date > this.dTP_expiry_EndTime.Value.Date)
                    {
                        MessageBox.Show("失效起始时间不能大于结束时间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // A fresh dictionary with first record 1, the page size from the combo and an
                // empty type, sort field and direction, so any earlier paging or sort is dropped.
                Dictionary<string, object> dirinfo = new Dictionary<string, object>();
                dirinfo.Add(SystemKey.Key_Bulletin_req_UserID, myhost.SysLogonInfo.TraderID);
                dirinfo.Add(SystemKey.Key_Bulletin_req_sessionid, ToolsLibrary.GlobalInfo.g_szSessionID);
                dirinfo.Add(SystemKey.Key_Bulletin_req_bulletinType, "");
                dirinfo.Add(SystemKey.Key_Bulletin_req_Title, tb_title.Text.Trim());

                dirinfo.Add(SystemKey.Key_Bulletin_req_StarTNum, "1");
                dirinfo.Add(SystemKey.Key_Bulletin_req_RequireNum, bdn_PageSize.Text);
                dirinfo.Add(SystemKey.Key_Bulletin_req_SortField, "");
                dirinfo.Add(SystemKey.Key_Bulletin_req_IsDesc, "");

                // An unchecked picker means an open bound, replaced by a fixed far-past start and
                // a far-future end.
                DateTime start_send_time = new DateTime(2008, 1, 1);
                if (this.dTP_send_StartTime.Checked)
                {
                    start_send_time = this.dTP_send_StartTime.Value.Date;
                }
                DateTime end_send_time = new DateTime(5008, 12, 30);
                if (this.dTP_send_EndTime.Checked)
                {
                    end_send_time = this.dTP_send_EndTime.Value.Date;
                }
                // The end bound moves to 23:59:59 of its day so bulletins sent late on the end day
                // still match; with both pickers on the same day the whole of that day is covered.
                end_send_time = new DateTime(end_send_time.Year, end_send_time.Month, end_send_time.Day, 23, 59, 59);

                // Both bounds go to the server as numbers produced by TransToUTCTime.
                long start_send = ToolsLibrary.GlobalInfo.TransToUTCTime(start_send_time);
                long end_send = ToolsLibrary.GlobalInfo.TransToUTCTime(end_send_time);
                dirinfo.Add(SystemKey.Key_Bulletin_req_SendTime, start_send);
                dirinfo.Add(SystemKey.Key_Bulletin_req_EndTime, end_send);

                // Effective type 1 sends empty expiry bounds; type 2 sends expiry bounds built the
                // same way as the send bounds.
                if (this.rb_effectBulletin.Checked)
                {
                    dirinfo.Add(SystemKey.Key_Bulletin_req_EffectiveType, "1");
                    dirinfo.Add(SystemKey.Key_Bulletin_req_Expire_StartTime, "");
                    dirinfo.Add(SystemKey.Key_Bulletin_req_Expire_EndTime, "");
                }
                else if (this.rb_expiryBulletin.Checked)
                {
                    dirinfo.Add(SystemKey.Key_Bulletin_req_EffectiveType, "2");

                    DateTime start_expire_time = new DateTime(2008, 1, 1);
                    if (this.dTP_expiry_StartTime.Checked)
                    {
                        start_expire_time = this.dTP_expiry_StartTime.Value.Date;
                    }
                    DateTime end_expire_time = new DateTime(5008, 12, 30);
                    if (this.dTP_expiry_EndTime.Checked)
                    {
                        end_expire_time = this.dTP_expiry_EndTime.Value.Date;
                    }
                    end_expire_time = new DateTime(end_expire_time.Year, end_expire_time.Month, end_expire_time.Day, 23, 59, 59);
                    long start_expire = ToolsLibrary.GlobalInfo.TransToUTCTime(start_expire_time);
                    long end_expire = ToolsLibrary.GlobalInfo.TransToUTCTime(end_expire_time);
                    dirinfo.Add(SystemKey.Key_Bulletin_req_Expire_StartTime, start_expire);
                    dirinfo.Add(SystemKey.Key_Bulletin_req_Expire_EndTime, end_expire);
                }

                // The new search replaces the old one and the sort state is cleared; after the
                // request is sent the page label returns to 1, before the reply arrives.
                this.m_dirSearch = dirinfo;
                m_szSortColumn = string.Empty;
                m_SortOrder = SortOrder.None;
                GetBulletinInfo(this.m_dirSearch);
                this.bn_l_CurPage.Text = "1";
            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, ex.Message);
            }
        }
        /// <summary>
        /// 重置
        /// </summary>
        private void btn_reset_Click(object sender, EventArgs e)
        {
            // Restores effective mode, a blank title and four unchecked pickers. Values are set to
            // the service date before unchecking, so a picker that is checked later starts there.
            // Nothing is sent from here.
            this.rb_effectBulletin.Checked = true;
            this.dTP_send_StartTime.Value = ToolsLibrary.GlobalInfo.g_dtServiceDate;
            this.dTP_send_EndTime.Value = ToolsLibrary.GlobalInfo.g_dtServiceDate;
            this.dTP_expiry_StartTime.Value = ToolsLibrary.GlobalInfo.g_dtServiceDate;
            this.dTP_expiry_EndTime.Value = ToolsLibrary.GlobalInfo.g_dtServiceDate;
            this.dTP_send_StartTime.Checked = false;
            this.dTP_send_EndTime.Checked = false;
            this.dTP_expiry_StartTime.Checked = false;
            this.dTP_expiry_EndTime.Checked = false;
            this.tb_title.Text = "";
        }

        /// <summary>
        /// 尾页
        /// </summary>
        private void bdn_lastpage_Click(object sender, EventArgs e)
        {
            try
            {
                // Page numbers are parsed back from the label texts; the action runs only when not
                // already on the last page and after a query has been made.
                long iTotalPage = long.Parse(this.bdn_TotalPage.Text.Trim());
                long iCurtPage = long.Parse(this.bn_l_CurPage.Text.Trim());

                if (iCurtPage < iTotalPage && this.m_dirSearch != null && this.m_dirSearch.ContainsKey(SystemKey.Key_Bulletin_req_StarTNum) && this.m_dirSearch.ContainsKey(SystemKey.Key_Bulletin_req_RequireNum))
                {
                    this.bn_l_CurPage.Text = iTotalPage.ToString();


                    long PageSize = long.Parse(this.bdn_PageSize.Text.Trim());

                    // Start of the last page: with 3 pages of 20, (3 - 1) * 20 + 1 = 41.
                    this.m_dirSearch[SystemKey.Key_Bulletin_req_StarTNum] = (iTotalPage - 1) * PageSize + 1;
                    this.m_dirSearch[SystemKey.Key_Bulletin_req_RequireNum] = PageSize;

                    GetBulletinInfo(this.m_dirSearch);

                }
            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 首页
        /// </summary>
        private void bdn_firstpage_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when past page 1; the first page always starts at record 1.
                long iCurtPage = long.Parse(this.bn_l_CurPage.Text.Trim());

                if (iCurtPage > 1 && this.m_dirSearch != null && this.m_dirSearch.ContainsKey(SystemKey.Key_Bulletin_req_StarTNum) && this.m_dirSearch.ContainsKey(SystemKey.Key_Bulletin_req_RequireNum))
                {
                    this.bn_l_CurPage.Text = "1";
                    this.m_dirSearch[SystemKey.Key_Bulletin_req_StarTNum] = 1;
                    long PageSize = long.Parse(this.bdn_PageSize.Text.Trim());
                    this.m_dirSearch[SystemKey.Key_Bulletin_req_RequireNum] = PageSize;
                    GetBulletinInfo(this.m_dirSearch);
                }
            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 上一页
        /// </summary>
        private void bdn_priviouspage_Click(object sender, EventArgs e)
        {
            try
            {
                long iCurtPage = long.Parse(this.bn_l_CurPage.Text.Trim());

                if (iCurtPage > 1 && this.m_dirSearch != null && this.m_dirSearch.ContainsKey(SystemKey.Key_Bulletin_req_StarTNum) && this.m_dirSearch.ContainsKey(SystemKey.Key_Bulletin_req_RequireNum))
                {
                    this.bn_l_CurPage.Text = Convert.ToString(iCurtPage - 1);

                    long PageSize = long.Parse(this.bdn_PageSize.Text.Trim());

                    // Start of the page before the current one: on page 3 with 20 per page, (3 -
                    // 2) * 20 + 1 = 21, the first record of page 2.
                    this.m_dirSearch[SystemKey.Key_Bulletin_req_StarTNum] = (iCurtPage - 2) * PageSize + 1;
                    this.m_dirSearch[SystemKey.Key_Bulletin_req_RequireNum] = PageSize;

                    GetBulletinInfo(this.m_dirSearch);

                }
            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void bdn_nextpage_Click(object sender, EventArgs e)
        {
            try
            {
                long iTotalPage = long.Parse(this.bdn_TotalPage.Text.Trim());
                long iCurtPage = long.Parse(this.bn_l_CurPage.Text.Trim());

                if (iTotalPage > iCurtPage && this.m_dirSearch != null && this.m_dirSearch.ContainsKey(SystemKey.Key_Bulletin_req_StarTNum) && this.m_dirSearch.ContainsKey(SystemKey.Key_Bulletin_req_RequireNum))
                {
                    this.bn_l_CurPage.Text = Convert.ToString(iCurtPage + 1);

                    long PageSize = long.Parse(this.bdn_PageSize.Text.Trim());

                    // Start of the page after the current one: on page 2 with 20 per page, 2 * 20
                    // + 1 = 41. The sort field and direction stay in m_dirSearch, so every page
                    // follows the last chosen sort.
                    this.m_dirSearch[SystemKey.Key_Bulletin_req_StarTNum] = iCurtPage * PageSize + 1;
                    this.m_dirSearch[SystemKey.Key_Bulletin_req_RequireNum] = PageSize;

                    GetBulletinInfo(this.m_dirSearch);
                }
            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// PageSize改变
        /// </summary>
        private void bdn_PageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new size returns to page 1 and resends. Before the first query m_dirSearch lacks
            // the key and nothing is sent. The total-page label is recomputed only when the reply
            // arrives.
            if (this.m_dirSearch != null && this.m_dirSearch.ContainsKey(SystemKey.Key_Bulletin_req_StarTNum) && this.m_dirSearch.ContainsKey(SystemKey.Key_Bulletin_req_RequireNum))
            {
                this.bn_l_CurPage.Text = "1";

                this.m_dirSearch[SystemKey.Key_Bulletin_req_StarTNum] = 1;
                long PageSize = long.Parse(this.bdn_PageSize.Text.Trim());
                this.m_dirSearch[SystemKey.Key_Bulletin_req_RequireNum] = PageSize;

                GetBulletinInfo(this.m_dirSearch);
            }
        }

        /// <summary>
        /// 双击列表事件
        /// </summary>
        private void dgv_main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header cells have negative indexes and are ignored.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    // The id and the hidden type are read from the clicked row by column name into
                    // the static fields.
                    m_szBulletinID = dgv_main.Rows[e.RowIndex].Cells[SystemKey.Key_Bulletin_ID].Value.ToString();
                    m_szBulletinType = dgv_main.Rows[e.RowIndex].Cells[SystemKey.Key_Bulletin_BulletinType].Value.ToString();
                    if (this.rb_effectBulletin.Checked)
                    {
                        m_szIsEffective = "1";
                    }
                    else
                    {
                        m_szIsEffective = "2";
                    }
                    // Any earlier detail form is disposed before a new one is shown; ShowDialog
                    // blocks this handler until the new form closes.
                    if (oForm != null)
                    {
                        oForm.Dispose();
                    }

                    oForm = new Bulletin_EditForm(myhost);
                    oForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 展示窗口
        /// </summary>
        private void timer_show_Tick(object sender, EventArgs e)
        {
            // Runs once: the first tick makes the form opaque and stops the timer.
            if (this.Opacity < 1)
            {
                this.Opacity = 1;
                timer_show.Stop();
            }
        }
        /// <summary>
        /// 排序
        /// </summary>
        private void dgv_main_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Cycle per click: a different column starts descending, and the same column flips
            // between descending and ascending. Ascending is sent as 0 and descending as 1.
            if (!string.IsNullOrEmpty(dgv_main.Columns[e.ColumnIndex].Name))
            {
                string sortOrder = string.Empty;
                if (m_szSortColumn != dgv_main.Columns[e.ColumnIndex].Name)
                {
                    m_SortOrder = SortOrder.Descending;
                }
                else if (m_SortOrder == SortOrder.Ascending)
                {
                    m_SortOrder = SortOrder.Descending;
                }
                else
                {

                    m_SortOrder = SortOrder.Ascending;
                }

                if (m_SortOrder == SortOrder.Ascending)
                {
                    sortOrder = "0";
                }
                else
                {
                    sortOrder = "1";
                }
                m_szSortColumn = dgv_main.Columns[e.ColumnIndex].Name;


                // The arrow is set right away; InitViewData sets it again once the sorted page has
                // arrived and been rebound.
                dgv_main.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = m_SortOrder;

                // sortOrder is always 0 or 1 here, so this block always runs.
                if (!string.IsNullOrEmpty(sortOrder))
                {
                    string sortField = string.Empty;
                    // Grid column names map to server field names; the hidden type column has no
                    // mapping and sends an empty field.
                    if (m_szSortColumn.Equals(SystemKey.Key_Bulletin_ID))
                    {
                        sortField = "ID";
                    }
                    else if (m_szSortColumn.Equals(SystemKey.Key_Bulletin_Title))
                    {
                        sortField = "TITLE";
                    }
                    else if (m_szSortColumn.Equals(SystemKey.Key_Bulletin_Publish))
                    {
                        sortField = "PUBLISHORGANIZATION";
                    }
                    else if (m_szSortColumn.Equals(SystemKey.Key_Bulletin_SendTime))
                    {
                        sortField = "SENDTIME";
                    }
                    else if (m_szSortColumn.Equals(SystemKey.Key_Bulletin_ExpiryTime))
                    {
                        sortField = "EXPIRYTIME";
                    }

                    // Requires a previous query whose dictionary holds the start, size and
                    // direction keys, which btn_query_Click always adds.
                    if (this.m_dirSearch != null && this.m_dirSearch.ContainsKey(SystemKey.Key_Bulletin_req_StarTNum) && this.m_dirSearch.ContainsKey(SystemKey.Key_Bulletin_req_RequireNum) && this.m_dirSearch.ContainsKey(SystemKey.Key_Bulletin_req_IsDesc))
                    {


                        int iPageSize = Convert.ToInt32(this.bdn_PageSize.Text.Trim());
                        int iPageIndex = Convert.ToInt32(this.bn_l_CurPage.Text.Trim());

                        // Stays on the current page: page 3 at 20 per page starts at (3 - 1) * 20
                        // + 1 = 41. The page-size key is left unchanged.
                        int iBeginNum = (iPageIndex - 1) * iPageSize + 1;
                        this.m_dirSearch[SystemKey.Key_Bulletin_req_StarTNum] = iBeginNum;
                        this.m_dirSearch[SystemKey.Key_Bulletin_req_SortField] = sortField;
                        this.m_dirSearch[SystemKey.Key_Bulletin_req_IsDesc] = sortOrder;
                        GetBulletinInfo(this.m_dirSearch);
                    }
                }
            }
        }

        private void dgv_main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                // Draws a running record number in each row header, offset by the earlier pages:
                // row index 0 on page 2 at 20 per page shows 0 + 1 + 20 = 21. It reads the page
                // label, so the numbers change as soon as a paging click updates the label, before
                // the new rows arrive.
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    sf.FormatFlags = StringFormatFlags.NoWrap;
                    long icurtPage = long.Parse(bn_l_CurPage.Text.Trim());
                    long iPageSize = long.Parse(bdn_PageSize.Text.Trim());
                    var top = (icurtPage - 1) * iPageSize;
                    e.Graphics.DrawString((e.RowIndex + 1 + top).ToString(), e.InheritedRowStyle.Font, new SolidBrush(Color.Black), new Rectangle(e.RowBounds.X, e.RowBounds.Y, this.dgv_main.RowHeadersWidth, e.RowBounds.Height), sf);
                }
            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ToolsLibrary.MsgType.Error, ex.Message);
            }
        }

        private void rb_effectBulletin_CheckedChanged(object sender, EventArgs e)
        {
            // Effective mode hides the expiry range controls; both buttons fire when the selection
            // moves, so each handler acts only for its own checked button.
            if (rb_effectBulletin.Checked)
            {
                lb_expery_begintime.Visible = false;
                dTP_expiry_StartTime.Visible = false;
                lb_expery_endtime.Visible = false;
                dTP_expiry_EndTime.Visible = false;
            }
        }

        private void rb_expiryBulletinChanged(object sender, EventArgs e)
        {
            // Expired mode shows the expiry range controls again.
            if (rb_expiryBulletin.Checked)
            {
                lb_expery_begintime.Visible = true;
                lb_expery_endtime.Visible = true;
                dTP_expiry_StartTime.Visible = true;
                dTP_expiry_EndTime.Visible = true;
            }
        }

        #region 选择服务器
        private void tssl_connect_Click(object sender, EventArgs e)
        {
            // Opens the link menu at the mouse position, growing up and to the right from it.
            Point pos = Cursor.Position;

            cms_links.Show(pos, ToolStripDropDownDirection.AboveRight);
        }

        private void InitMultiServerMenu()
        {
            try
            {
                // Shows the selected environment's name, or nothing when none is selected, and the
                // logged-on trader id.
                string stext = "";
                if (ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment != null)
                {
                    stext = ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment.m_szServiceName;
                }

                this.tss_service_value.Text = stext; //当前登录交易环境 
                this.tssl_account_value.Text = myhost.SysLogonInfo.TraderID; //当前登录账号

                ///创建菜单

                this.cms_links.Items.Clear();
                // Clearing first removes the designer's combo box item, so afterwards the menu
                // holds only menu items, which the foreach in the click handler casts to.
                if (ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment != null && ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment.m_oMessageLinksList != null && ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment.m_oMessageLinksList.Count > 0)
                {
                    // One menu item per message link, tagged with its id; the link currently in
                    // use gets the Approve.gif mark from the global resource manager.
                    foreach (ToolsLibrary.ServiceLink Link in ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment.m_oMessageLinksList)
                    {
                        ToolStripMenuItem itemTreeNode = new ToolStripMenuItem();
                        itemTreeNode.Click += new EventHandler(contextMenuMultiServerListItem_Click);

                        itemTreeNode.Text = Link.m_szName;

                        itemTreeNode.Tag = Link.m_iId;

                        //选中当前登录的服务器
                        if (ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment.MessageCurSelLinkId == Link.m_iId)
                        {
                            itemTreeNode.Image = (Image)ToolsLibrary.GlobalInfo.g_oMELNOTORResourceManager.GetObject("Approve.gif");
                        }
                        else
                        {
                            itemTreeNode.Image = null;
                        }

                        //将菜单添加到菜单中去
                        this.cms_links.Items.Add(itemTreeNode);
                    }
                }

            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ex);
            }
        }

        /// <summary>
        /// 改变选择的多服务器切换
        /// </summary>
        private void contextMenuMultiServerListItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment != null && ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment.m_oMessageLinksList != null && ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment.m_oMessageLinksList.Count > 0)
                {
                    ToolStripMenuItem itemTreeNode = (ToolStripMenuItem)sender;
                    // The tag is the link id stored by InitMultiServerMenu.
                    int iTag = Convert.ToInt32(itemTreeNode.Tag);

                    // Choosing the link already in use does nothing. A new choice updates the
                    // global selected link, resets the filters, sends a fresh query and moves the
                    // check mark.
                    if (ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment.MessageCurSelLinkId != iTag)
                    {
                        ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment.MessageCurSelLinkId = iTag;

                        btn_reset_Click(this, new EventArgs());
                        //重新加载客户基础信息
                        btn_query_Click(this, new EventArgs());

                        //设置选中的选定菜单
                        foreach (ToolStripMenuItem menuItem in this.cms_links.Items)
                        {
                            int tag = Convert.ToInt32(menuItem.Tag);
                            if (tag == ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment.MessageCurSelLinkId)
                            {
                                menuItem.Image = (Image)ToolsLibrary.GlobalInfo.g_oMELNOTORResourceManager.GetObject("Approve.gif");
                            }
                            else
                            {
                                menuItem.Image = null;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ex);
            }
        }
        #endregion

        private void BulletinForm_ParentChanged(object sender, EventArgs e)
        {
            // Once the form has been shown, moving it into a new parent resets the filters and
            // re-queries; parent changes before Shown are skipped, since Load starts the first
            // query through the version reply.
            if (this.Parent != null && !m_bIsFirstShow)
            {
                btn_reset_Click(this, new EventArgs());
                //重新加载客户基础信息 
                btn_query_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Stays true until Shown fires.
        /// </summary>
        private bool m_bIsFirstShow = true;
        private void BulletinForm_Shown(object sender, EventArgs e)
        {
            m_bIsFirstShow = false;
        }

        #region 根据查到的公告协议版本来提取个人和机构公告最大版本值
        /// <summary>
        /// 根据查到的公告协议版本来提取个人和机构公告最大版本值
        /// </summary>
        private void SetIsNewNotice(DataTable dtData, string Type)
        {
            // Scans every row; rows whose type equals the given kind set the two global flags from
            // their keyword and value. Value 1 sets a flag, 0 clears it, and any other value
            // leaves it alone; when several rows match, the last one read wins.
            foreach (DataRow dr in dtData.Rows)
            {
                if (dr != null)
                {
                    string type;
                    try
                    {
                        // A missing column makes the indexer throw and is turned into an empty
                        // string that matches nothing. A cell that is not a string gives null, and
                        // the Equals call below then throws, which ends the scan and is logged by
                        // MsgResponse.
                        type = dr[SystemKey.Key_BulletinEdit_Type] as string;
                    }
                    catch (Exception)
                    {
                        type = string.Empty;
                    }

                    if (type.Equals(Type))
                    {
                        string key_1;
                        try
                        {
                            key_1 = dr[SystemKey.Key_BulletinEdit_KeywWord] as string;
                        }
                        catch (Exception)
                        {
                            key_1 = string.Empty;
                        }

                        string Value;
                        try
                        {
                            Value = dr[SystemKey.Key_BulletinEdit_Value] as string;
                        }
                        catch (Exception)
                        {
                            Value = string.Empty;
                        }

                        if (key_1.Equals(SystemKey.Key_AnnouncementVersion))
                        {
                            if (Value.Equals("0"))
                            {
                                ToolsLibrary.GlobalInfo.g_bIsShowNewNotice = false;
                            }
                            else if (Value.Equals("1"))
                            {
                                ToolsLibrary.GlobalInfo.g_bIsShowNewNotice = true;
                            }
                        }
                        else if (key_1.Equals(SystemKey.Key_Interest))
                        {
                            if (Value.Equals("0"))
                            {
                                ToolsLibrary.GlobalInfo.g_bIsShowNoticeInterest = false;
                            }
                            else if (Value.Equals("1"))
                            {
                                ToolsLibrary.GlobalInfo.g_bIsShowNoticeInterest = true;
                            }
                        }
                    }
                }

            }
        }
        #endregion

        private void statusInfo_Resize(object sender, EventArgs e)
        {
            // Gives the info label the width left after the other five labels and a 22-pixel
            // margin: at the designer sizes, 1284 - (68 + 32 + 92 + 40 + 32) - 22 = 998.
            info.Width = ss_status.Width - tss_service.Width - tss_service_value.Width - tssl_account.Width - tssl_account_value.Width - tssl_connect.Width - 22;
        }
    }
}
