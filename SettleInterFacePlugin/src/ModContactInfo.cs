/*
 * A dialog for editing the taker's contact details on one settlement: the name, ID card number and
 * phone. It sends them as a confirm-settlement request over a message terminal. The constructor
 * builds the controls from the parameter object. Load opens the terminal under an identity unique
 * to this window. Save checks the input, sends the request and disables itself until a reply with
 * the same message ID arrives. Replies are marshalled to the UI thread, where success sets the
 * result flag and closes the form. FormClosed disposes the terminal.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LorvaRex;
using PluginInterface;
using ToolsLibrary;

namespace SettleInterFacePlugin
{
    /// <summary>
    /// 摘牌方交收人信息修改窗体参数
    /// </summary>
    public class ModContactInfoParam
    {
        /// <summary>
        /// Must not be null. The constructor reads its SystemIcon, and Save reads the logged-on
        /// TraderID from it.
        /// </summary>
        public IPluginHost host;
        /// <summary>
        /// Shown in the read-only first row and sent unchanged as the settlement ID of the request.
        /// </summary>
        public string settleId;
        public string pickerNameStr;
        public string pickerCardStr;
        public string pickerTelStr;
        public string storageType;
        public string bsflag;
    }

    /// <summary>
    /// 摘牌方交收人信息修改：以交收确认请求（40008 confirm_settlement）的 TAKER_NAME、TAKER_CARD、TAKER_TEL
    /// 提交交收人姓名、身份证号、联系电话
    /// </summary>
    public class ModContactInfo : Form
    {
        private ModContactInfoParam m_oParam;
        /// <summary>
        /// Stays empty until Load runs. It is used as the Sender, so replies can be routed back to
        /// this window's terminal.
        /// </summary>
        private string m_szIdentity = string.Empty;
        private Terminal m_oTerminal;
        private TextBox tbName = new TextBox();
        private TextBox tbCard = new TextBox();
        private TextBox tbTel = new TextBox();
        private Button bnSave = new Button();
        private Button bnCancel = new Button();

        /// <summary>
        /// true:修改已提交成功、false:取消或未成功
        /// </summary>
        public bool IsCloseButtonOKOrCancel { get; set; }

        /// <summary>
        /// Lays out four label/textbox rows plus two buttons on a fixed 330x170 client area. The
        /// param object and its host must not be null.
        /// </summary>
        public ModContactInfo(ModContactInfoParam param)
        {
            m_oParam = param;
            Text = "摘牌方交收人信息修改";
            Icon = param.host.SystemIcon;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(330, 170);
            string[] szLabels = { "交收单号：", "交收人姓名：", "身份证号：", "联系电话：" };
            // The first box is created here and not kept in a field, so only the three editable
            // boxes are read back in Save.
            TextBox[] tbs = { new TextBox(), tbName, tbCard, tbTel };
            tbs[0].ReadOnly = true;
            tbs[0].Text = param.settleId;
            tbName.Text = param.pickerNameStr;
            tbCard.Text = param.pickerCardStr;
            tbTel.Text = param.pickerTelStr;
            for (int i = 0; i < tbs.Length; i++)
            {
                Controls.Add(new Label { Text = szLabels[i], Location = new System.Drawing.Point(12, 16 + i * 30), AutoSize = true });
                // Rows are 30 px apart, and each label sits 4 px lower than its box. For i=3 the
                // label is at y=106 and the box at y=102.
                tbs[i].Location = new System.Drawing.Point(100, 12 + i * 30);
                tbs[i].Width = 210;
                Controls.Add(tbs[i]);
            }
            bnSave.Text = "提交";
            bnSave.Location = new System.Drawing.Point(154, 135);
            bnSave.Click += bnSave_Click;
            bnCancel.Text = "取消";
            bnCancel.Location = new System.Drawing.Point(235, 135);
            // Closing through Cancel leaves IsCloseButtonOKOrCancel at its default false.
            bnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(bnSave);
            Controls.Add(bnCancel);
            CancelButton = bnCancel;
            Load += ModContactInfo_Load;
            FormClosed += ModContactInfo_FormClosed;
        }

        private void ModContactInfo_Load(object sender, EventArgs e)
        {
            // Handle is valid by Load, so two open instances get different identities even though
            // ToString() gives the same text.
            m_szIdentity = ToString() + "_" + Handle.ToString();
            m_oTerminal = new Terminal();
            m_oTerminal.Identity = m_szIdentity;
            m_oTerminal.ServiceSite = TransferStation.ServerSite;
            // The reply handler is attached before Connect.
            m_oTerminal.MessageReceived += Message_MessageReceived;
            m_oTerminal.Connect(TransferStation.ServerSite);
        }

        /// <summary>
        /// 关闭窗体，释放消息终端（断开服务站并清除订阅）。
        /// </summary>
        private void ModContactInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_oTerminal != null)
                m_oTerminal.Dispose();
        }

        private void bnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Text made only of whitespace counts as empty, and the request is not sent.
                if (tbName.Text.Trim().Length == 0 || tbCard.Text.Trim().Length == 0 || tbTel.Text.Trim().Length == 0)
                {
                    MessageBox.Show("请填写交收人姓名、身份证号和联系电话", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Dictionary<string, object> Info = new Dictionary<string, object>();
                Info.Add(SystemKey.Key_Settle_Confirm_req_UserId, m_oParam.host.SysLogonInfo.TraderID);
                Info.Add(SystemKey.Key_Settle_Confirm_req_SessionId, GlobalInfo.g_szSessionID);
                Info.Add(SystemKey.Key_Settle_Confirm_req_SettleId, m_oParam.settleId);
                Info.Add(SystemKey.Key_Settle_Confirm_req_TakerName, tbName.Text.Trim());
                Info.Add(SystemKey.Key_Settle_Confirm_req_TakerCard, tbCard.Text.Trim());
                Info.Add(SystemKey.Key_Settle_Confirm_req_TakerTel, tbTel.Text.Trim());
                // Fields this form does not edit are sent as empty strings.
                Info.Add(SystemKey.Key_Settle_Confirm_req_SettlePwd, "");
                Info.Add(SystemKey.Key_Settle_Confirm_req_SettleQty, "");
                Info.Add(SystemKey.Key_Settle_Confirm_req_QualityDouble, "");
                Info.Add(SystemKey.Key_Settle_Info_req_SettleConfirm, "");

                MessageStruct msg = new MessageStruct();
                // The sign combines the confirm-settlement ID, the request type and the current
                // ticks, using the shared format string.
                msg.Sign = string.Format(GlobalInfo.g_MsgFormat, (int)MessageID.ID_Confirm_Settlement, (int)enClientMessageType.Request, DateTime.Now.Ticks);
                msg.Sender = m_szIdentity;
                msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                msg.Content = Info;
                m_oTerminal.Notify(msg.Receiver, msg.oMessageDocument);
                // Disabled only after Notify returns. If building or sending throws, the error is
                // logged and the button stays enabled for a retry.
                bnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void Message_MessageReceived(object sender, MessageEventArgs e)
        {
            try
            {
                // A non-MessageStruct annex throws here and is only logged.
                MessageStruct msg = (MessageStruct)e.Message.Annex;
                // Replies arriving when no window handle exists are dropped. BeginInvoke runs
                // MsgResponse on the thread that owns the handle, so controls are updated there.
                if (IsHandleCreated)
                {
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
                // Replies for other message IDs are ignored and leave the Save button as it was.
                if (msg.MsgId != (int)MessageID.ID_Confirm_Settlement)
                {
                    return;
                }
                bnSave.Enabled = true;
                if (msg.MsgType == enClientMessageType.Success)
                {
                    // Set before Close, so the caller reads true once the form has closed.
                    IsCloseButtonOKOrCancel = true;
                    MessageBox.Show("修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else
                {
                    ServiceMsgHead serviceMsgHead = msg.Content as ServiceMsgHead;
                    // Shows RetMessage and RetCode when the content is a ServiceMsgHead. Otherwise
                    // it shows the content's string form, and the form stays open for another try.
                    string strMsg = serviceMsgHead != null ? string.Format("操作失败: {0} [{1}]", serviceMsgHead.RetMessage, serviceMsgHead.RetCode) : string.Format("操作失败: {0}", msg.Content);
                    MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }
    }
}
