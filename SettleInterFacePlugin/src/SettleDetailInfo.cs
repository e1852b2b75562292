/*
 * Shows one settlement's fields as item and value rows in a read-only grid. On Load it opens a
 * Terminal under an identity built from the window handle and sends one query for the settlement
 * number in the parameter, with date bounds wide enough to act as no limit. The reply comes back
 * through the terminal's MessageReceived event. It is queued onto the form's thread with
 * BeginInvoke, and MsgResponse then fills the grid from the first result row in the order of
 * m_szItems. The terminal is disposed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LorvaRex;
using PluginInterface;
using ToolsLibrary;

namespace SettleInterFacePlugin
{
    /// <summary>
    /// 交收单明细、资金流水窗体参数（FundFlowForm 直接写入其字段，所以是结构）
    /// </summary>
    public struct SettleDetailInfoParam
    {
        /// <summary>
        /// Supplies the window icon and the trader id sent as the request's user id.
        /// </summary>
        public IPluginHost host;
        /// <summary>
        /// Sent as the settle id filter; it is the only non-empty filter in the request.
        /// </summary>
        public string settleId;
    }

    /// <summary>
    /// 交收单明细：按交收单号查询（40007 query_settlement），逐项显示该交收单
    /// </summary>
    public class SettleDetailInfo : Form
    {
        /// <summary>
        /// Copied in the constructor and read only in the Load handler.
        /// </summary>
        private SettleDetailInfoParam m_oParam;
        /// <summary>
        /// Empty until Load; after that it serves as both the terminal identity and the message
        /// sender.
        /// </summary>
        private string m_szIdentity = string.Empty;
        /// <summary>
        /// Null until Load creates it, and stays null if Load throws before that point.
        /// </summary>
        private Terminal m_oTerminal;
        /// <summary>
        /// Created with the form, set up in the constructor and refilled by each matching reply.
        /// </summary>
        private DataGridView dgvDetail = new DataGridView();

        /// <summary>
        /// 显示的项目：字段名、名称
        /// </summary>
        private static readonly string[,] m_szItems = {
            { SystemKey.Key_Settle_Info_rep_SettlementId, "交收单号" },
            { SystemKey.Key_Settle_Info_rep_SettleMethod, "状态" },
            { SystemKey.Key_Settle_Info_rep_TradeNo, "成交单号" },
            { SystemKey.Key_Settle_Info_rep_ListingId, "牌ID" },
            { SystemKey.Key_Settle_Info_rep_SellerNo, "挂牌方编号" },
            { SystemKey.Key_Settle_Info_rep_SellerName, "挂牌方名称" },
            { SystemKey.Key_Settle_Info_rep_Commodity, "产品名称" },
            { SystemKey.Key_Settle_Info_rep_BsFlag, "交收方向" },
            { SystemKey.Key_Settle_Info_rep_Quality, "质量标准" },
            { SystemKey.Key_Settle_Info_rep_SettlementQty, "交收数量" },
            { SystemKey.Key_Settle_Info_rep_SettlementPrice, "交收价" },
            { SystemKey.Key_Settle_Info_rep_Agio, "升贴水" },
            { SystemKey.Key_Settle_Info_rep_Contractfee, "合同货款" },
            { SystemKey.Key_Settle_Info_rep_Deliveryfee, "交收货款" },
            { SystemKey.Key_Settle_Info_rep_Realfee, "实际货款" },
            { SystemKey.Key_Settle_Info_rep_FrozeFee, "买方当前冻结货款" },
            { SystemKey.Key_Settle_Info_rep_MoreLessFee, "溢短货款" },
            { SystemKey.Key_Settle_Info_rep_ApplyTime, "交收申请时间" },
            { SystemKey.Key_Settle_Info_rep_DeliveryDate, "交收日" },
            { SystemKey.Key_Settle_Info_rep_PayDate, "履约付款日" },
            { SystemKey.Key_Settle_Info_rep_LastConfirmDate, "最晚交收确认日" },
            { SystemKey.Key_Settle_Info_rep_PickerConfirmNum, "摘牌方确认数量" },
            { SystemKey.Key_Settle_Info_rep_PickerConfirmTime, "摘牌方确认数量时间" },
            { SystemKey.Key_Settle_Info_rep_PickerName, "摘牌方提货人姓名" },
            { SystemKey.Key_Settle_Info_rep_PickerCardID, "摘牌方提货人身份证号" },
            { SystemKey.Key_Settle_Info_rep_PickerTel, "摘牌方提货人联系电话" },
            { SystemKey.Key_Settle_Info_rep_PenaltyBuyer, "买方违约金" },
            { SystemKey.Key_Settle_Info_rep_PenaltySeller, "卖方违约金" },
        };

        /// <summary>
        /// Only builds the layout; the query waits for the Load handler because it needs the window
        /// handle.
        /// </summary>
        public SettleDetailInfo(SettleDetailInfoParam param)
        {
            m_oParam = param;
            Text = "交收单明细";
            Icon = param.host.SystemIcon;
            ClientSize = new System.Drawing.Size(420, 560);
            StartPosition = FormStartPosition.CenterParent;
            dgvDetail.Dock = DockStyle.Fill;
            dgvDetail.ReadOnly = true;
            dgvDetail.AllowUserToAddRows = false;
            dgvDetail.RowHeadersVisible = false;
            dgvDetail.Columns.Add("Item", "项目");
            dgvDetail.Columns.Add("Value", "内容");
            dgvDetail.Columns[0].Width = 160;
            dgvDetail.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Controls.Add(dgvDetail);
            Button bnClose = new Button();
            bnClose.Text = "关闭";
            bnClose.Dock = DockStyle.Bottom;
            bnClose.DialogResult = DialogResult.Cancel;
            Controls.Add(bnClose);
            // Pressing Esc triggers this button.
            CancelButton = bnClose;
            Load += SettleDetailInfo_Load;
            FormClosed += SettleDetailInfo_FormClosed;
        }

        private void SettleDetailInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // The handle is unique to this window, so two open detail windows get different
                // identities.
                m_szIdentity = ToString() + "_" + Handle.ToString();
                m_oTerminal = new Terminal();
                m_oTerminal.Identity = m_szIdentity;
                m_oTerminal.ServiceSite = TransferStation.ServerSite;
                // The handler is attached before the request goes out at the end of this method,
                // so the reply has a receiver.
                m_oTerminal.MessageReceived += Message_MessageReceived;
                m_oTerminal.Connect(TransferStation.ServerSite);

                //按交收单号查询该交收单，日期不限（同交收单查询不勾选日期时的上下限）
                string szStartTime = GlobalInfo.g_dtServiceDate.AddYears(-100).ToString("yyyy-MM-dd 00:00:00");
                // The end bound carries 23:59:59 so its whole day falls inside the range.
                string szEndTime = GlobalInfo.g_dtServiceDate.AddYears(100).ToString("yyyy-MM-dd 23:59:59");
                Dictionary<string, object> dirpara = new Dictionary<string, object>();
                dirpara.Add(SystemKey.Key_Settle_Info_req_UserId, m_oParam.host.SysLogonInfo.TraderID);
                dirpara.Add(SystemKey.Key_Settle_Info_req_SessionId, GlobalInfo.g_szSessionID);
                dirpara.Add(SystemKey.Key_Settle_Info_req_SettleId, m_oParam.settleId);
                dirpara.Add(SystemKey.Key_Settle_Info_req_FirmId, "");
                dirpara.Add(SystemKey.Key_Settle_Info_req_CommondityId, "");
                dirpara.Add(SystemKey.Key_Settle_Info_req_StApplyTime, szStartTime);
                dirpara.Add(SystemKey.Key_Settle_Info_req_EtApplyTime, szEndTime);
                dirpara.Add(SystemKey.Key_Settle_Info_req_StSettleTime, szStartTime);
                dirpara.Add(SystemKey.Key_Settle_Info_req_EtSettleTime, szEndTime);
                // Asks for one record starting at record 1, and MsgResponse reads only row 0.
                dirpara.Add(SystemKey.Key_Settle_Info_req_StartNum, 1);
                dirpara.Add(SystemKey.Key_Settle_Info_req_Reccnt, 1);
                dirpara.Add(SystemKey.Key_Settle_Info_req_Sortfld, "");
                dirpara.Add(SystemKey.Key_Settle_Info_req_Isdesc, 1);
                dirpara.Add(SystemKey.Key_Settle_Info_req_AN, "");
                dirpara.Add(SystemKey.Key_Settle_Info_req_PP, "");
                dirpara.Add(SystemKey.Key_Settle_Info_req_SETTLE_STATUS, "");

                MessageStruct msg = new MessageStruct();
                // The message id placed here is what MsgResponse checks to accept the reply.
                msg.Sign = string.Format(GlobalInfo.g_MsgFormat, (int)MessageID.ID_Query_Settlement, (int)enClientMessageType.Request, DateTime.Now.Ticks);
                msg.Sender = m_szIdentity;
                msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                msg.Content = dirpara;
                m_oTerminal.Notify(msg.Receiver, msg.oMessageDocument);
            }
            catch (Exception ex)
            {
                // Any failure is only logged, so the window stays open with an empty grid.
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// 关闭窗体，释放消息终端（断开服务站并清除订阅）。
        /// </summary>
        private void SettleDetailInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The check covers a Load that threw before the terminal was created.
            if (m_oTerminal != null)
                m_oTerminal.Dispose();
        }

        private void Message_MessageReceived(object sender, MessageEventArgs e)
        {
            try
            {
                // A message whose Annex is not a MessageStruct throws here and is only logged.
                MessageStruct msg = (MessageStruct)e.Message.Annex;
                // BeginInvoke needs a window handle, so a reply without one is dropped.
                if (IsHandleCreated)
                {
                    // Queues MsgResponse on the form's UI thread, whichever thread raised the
                    // event, so the grid and message boxes are touched safely there.
                    BeginInvoke(new GlobalInfo.Del_MessageResponse(MsgResponse), new object[] { msg });
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void MsgResponse(MessageStruct msg)
        {
            try
            {
                // Replies to other message ids are ignored.
                if (msg.MsgId != (int)MessageID.ID_Query_Settlement)
                {
                    return;
                }
                if (msg.MsgType != enClientMessageType.Success)
                {
                    ServiceMsgHead serviceMsgHead = msg.Content as ServiceMsgHead;
                    // A ServiceMsgHead gives its message and return code; any other content is
                    // shown through its string form.
                    string strMsg = serviceMsgHead != null ? string.Format("操作失败: {0} [{1}]", serviceMsgHead.RetMessage, serviceMsgHead.RetCode) : string.Format("操作失败: {0}", msg.Content);
                    MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                MyDictionary<string, object> Info = msg.Content as MyDictionary<string, object>;
                // A missing result key, or content of another type, yields null and leads to the
                // not-found message.
                DataTable dt = Info != null && Info.ContainsKey(SystemKey.xml_resp_resultlist) ? Info[SystemKey.xml_resp_resultlist] as DataTable : null;
                if (dt == null || dt.Rows.Count == 0)
                {
                    MessageBox.Show("未找到该交收单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Cleared first so that a second reply replaces the rows instead of appending to
                // them.
                dgvDetail.Rows.Clear();
                for (int i = 0; i < m_szItems.GetLength(0); i++)
                {
                    // A column missing from the reply shows as an empty value instead of throwing.
                    string szValue = dt.Columns.Contains(m_szItems[i, 0]) ? dt.Rows[0][m_szItems[i, 0]].ToString() : string.Empty;
                    if (m_szItems[i, 0] == SystemKey.Key_Settle_Info_rep_BsFlag)
                    {
                        // Any value other than "1", empty included, shows as the delivery (sell)
                        // direction.
                        szValue = szValue == "1" ? "收货（买）" : "交货（卖）";
                    }
                    else if (m_szItems[i, 0].EndsWith("_TIME") || m_szItems[i, 0].EndsWith("_DATE"))
                    {
                        //同列表：时间去掉毫秒，日期只留日期部分
                        int iCut = szValue.IndexOf(m_szItems[i, 0].EndsWith("_TIME") ? "." : " ");
                        // For a key ending in _TIME, "10:15:30.500" becomes "10:15:30"; a _DATE
                        // value is cut at its first space. With no such character the value is
                        // kept whole.
                        szValue = iCut >= 0 ? szValue.Remove(iCut) : szValue;
                    }
                    // Rows follow the order of m_szItems, with the Chinese label in the first
                    // column.
                    dgvDetail.Rows.Add(m_szItems[i, 1], szValue);
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }
    }
}
