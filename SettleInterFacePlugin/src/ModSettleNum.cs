/*
 * Shows one settlement in a modal dialog and sends either the buyer's delivered weight (message
 * 40021) or the seller's accept or reject of that weight (message 40022). The constructor copies a
 * ModSettleNumParam into fields. Load fills the read-only boxes, picks the buyer or seller layout,
 * and then creates, connects and subscribes a Terminal. The Save and Cancel handlers build a
 * parameter dictionary and send it through that Terminal. Replies arrive on the terminal's thread
 * and are marshalled to MsgResponse, which reports the result and closes the dialog on success;
 * FormClosed disposes the Terminal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PluginInterface;
using ToolsLibrary;
using LorvaRex;

namespace SettleInterFacePlugin
{
    /// <summary>
    /// This is the settlement weight dialog. The buyer submits a delivered weight (40021), and the
    /// seller accepts or rejects the buyer's weight (40022).
    /// </summary>
    public class ModSettleNum : Form
    {
        /// <summary>
        /// Supplies the window icon and the logged-on trader id that goes into every request this
        /// dialog sends.
        /// </summary>
        private PluginInterface.IPluginHost myhost;
        /// <summary>
        /// Copied as-is from the parameter object. bsFlag "1" selects the buyer text in Load,
        /// commodityId is the key for the unit lookup, and weight is the initial text of the weight
        /// box.
        /// </summary>
        private string settleId, tradeNo, commodity, commodityId, sellerNo, sellerName, bsFlag, weight, qtyMax;
        /// <summary>
        /// Load reads this together with the displayed direction to choose which layout, if any,
        /// shows the weight row.
        /// </summary>
        private SettleEndType iSettleEndType;
        /// <summary>
        /// Shown to the seller in place of weight, so the seller sees the number the buyer
        /// confirmed.
        /// </summary>
        private decimal iBuyConfirmNum;
        private IContainer components;
        private TextBox tbSettlementId;
        private Label lbSettlementId;
        private TextBox tbTradeNo;
        private Label lbTradeNo;
        private TextBox tbCommodity;
        private Label lbCommodity;
        private TextBox tbSellerNo;
        private Label lbSellerNo;
        private TextBox tbSellerName;
        private Label lbSellerName;
        private TextBox tbBsFlag;
        private Label lbBsFlag;
        private Label lbQty;
        private Button bnCancel;
        private Button bnSave;

        /// <summary>
        /// Stays null until Load reaches its creation step; FormClosed and bnCancel_Click check for
        /// null before using it.
        /// </summary>
        private LorvaRex.Terminal m_oTerminal = null;
        /// <summary>
        /// Built in Load from the form's type text and its window handle, so two dialogs open at
        /// the same time get different identities; it is also the Sender of every request.
        /// </summary>
        String m_szIdentity = string.Empty;
        private TextBox tbWeight;
        private Label lbUnit;
        /// <summary>
        /// Set to true when Save or the seller's reject sends a request, and set back to false only
        /// on the buyer's Cancel path.
        /// </summary>
        private bool _IsCloseButtonOKOrCancel = false;
        /// <summary>
        /// true:点击了提交或者申请按钮、false:点击了取消按钮
        /// </summary>
        public bool IsCloseButtonOKOrCancel
        {
            get { return _IsCloseButtonOKOrCancel; }
            set { _IsCloseButtonOKOrCancel = value; }
        }
        /// <summary>
        /// A null param or a null host throws here, because every field is read from param and
        /// SystemIcon is read from host.
        /// </summary>
        public ModSettleNum(ModSettleNumParam param)
        {
            myhost = param.host;
            settleId = param.settleId;
            tradeNo = param.tradeNo;
            commodity = param.commodity;
            commodityId = param.commodityId;
            sellerNo = param.sellerNo;
            sellerName = param.sellerName;
            bsFlag = param.bsFlag;
            weight = param.weight;
            qtyMax = param.qtyMax;
            iBuyConfirmNum = param.iBuyConfirmNum;
            iSettleEndType = param.iSettleEndType;

            // The fields are assigned before the controls exist, and Load writes them into the
            // controls only once they have been created here.
            this.InitializeComponent();

            this.Icon = myhost.SystemIcon;
        }

        /// <summary>
        /// The direction text is written before the layout check because that check compares
        /// tbBsFlag.Text, not bsFlag. If either string changes, the literals used here and in both
        /// button handlers must still match.
        /// </summary>
        private void ModSettleNum_Load(object sender, EventArgs e)
        {
            try
            {
                this.tbSettlementId.Text = this.settleId;
                this.tbTradeNo.Text = this.tradeNo;
                this.tbCommodity.Text = this.commodity;
                this.tbSellerNo.Text = this.sellerNo;
                this.tbSellerName.Text = this.sellerName;
                // Any bsFlag other than "1", including null or "2", gets the seller text.
                if (this.bsFlag == "1")
                {
                    this.tbBsFlag.Text = "收货（买）";
                }
                else
                {
                    this.tbBsFlag.Text = "交货（卖）";
                }
                // The dictionary indexer throws if commodityId is missing. The catch then skips
                // the rest of Load, so the terminal is never created and the dialog is closed.
                this.lbUnit.Text = GlobalInfo.g_dirCommoditySettle[commodityId].CommodityUnit;
                // The box stays hidden unless a layout below shows it, so this text matters only
                // on the buyer path. The seller path replaces it.
                this.tbWeight.Text = weight;
                // The settlement id box takes the first focus, and entering a text box selects all
                // of its text. Setting the selection to (0, 0) clears that highlight.
                this.tbSettlementId.Select(0, 0);

                //  交割部分
                m_szIdentity = this.ToString() + "_" + this.Handle.ToString();
                // Identity and ServiceSite are set, and the handler is attached, before Connect
                // and the subscriptions, so a message that arrives right after subscribing already
                // has a handler.
                this.m_oTerminal = new Terminal();
                this.m_oTerminal.Identity = m_szIdentity;
                this.m_oTerminal.ServiceSite = TransferStation.ServerSite;
                this.m_oTerminal.MessageReceived += new EventHandler<MessageEventArgs>(Message_MessageReceived);
                this.m_oTerminal.Connect(TransferStation.ServerSite);
                // Both subscriptions use the same format and differ only in the first argument.
                this.m_oTerminal.Subscibe(string.Format(GlobalInfo.g_PushMsgFormat, 8, 6));
                this.m_oTerminal.Subscibe(string.Format(GlobalInfo.g_PushMsgFormat, 7, 6));
                // The weight row is shown only when the end type matches the direction on screen.
                // In every other case the row stays hidden, as the designer set it, and the
                // buttons keep their designer text.
                if ((iSettleEndType == SettleEndType.LadingHasBeen && this.tbBsFlag.Text.Equals("收货（买）")) || (iSettleEndType == SettleEndType.CountRefuse && this.tbBsFlag.Text.Equals("收货（买）")))
                {
                    lbQty.Text = "交收重量：";
                    lbQty.Visible = true;
                    tbWeight.Visible = true;
                    lbUnit.Visible = true;
                    if (iSettleEndType == SettleEndType.CountRefuse)
                    {
                        // This marks a weight that the seller rejected before, by adding a note
                        // after the unit text.
                        lbUnit.Text = lbUnit.Text + "（被拒绝过）";
                    }
                    // These match the designer's text, so the buyer layout differs from the
                    // designer only in the weight row being visible.
                    bnSave.Text = "提交";
                    bnCancel.Text = "取消";
                }
                else if (iSettleEndType == SettleEndType.WaitConfirmCount && this.tbBsFlag.Text.Equals("交货（卖）"))
                {
                    lbQty.Text = "交收重量：";
                    lbQty.Visible = true;
                    tbWeight.Visible = true;
                    tbWeight.Enabled = false;
                    // The seller cannot edit the weight. It shows the buyer's confirmed number,
                    // not the weight passed in.
                    tbWeight.Text = this.iBuyConfirmNum.ToString();
                    lbUnit.Visible = true;
                    // Only the captions change. The same Save and Cancel handlers run and decide
                    // what to send from the displayed direction.
                    bnSave.Text = "接受";
                    bnCancel.Text = "拒绝";
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
                // Close is queued with BeginInvoke, so it runs after Load has returned rather than
                // from inside it.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// 关闭窗体，释放消息终端（断开服务站并清除订阅）。
        /// </summary>
        private void ModSettleNum_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A Load that failed before the creation step leaves the field null, and then there is
            // nothing to dispose.
            if (m_oTerminal != null)
                m_oTerminal.Dispose();
        }

        private void Message_MessageReceived(object sender, MessageEventArgs e)
        {
            try
            {
                // If Annex is not a MessageStruct, the cast throws, and the message is only
                // logged.
                MessageStruct msg = (MessageStruct)e.Message.Annex;

                // The delegate has MsgResponse's signature, so BeginInvoke passes msg as its one
                // argument.
                GlobalInfo.Del_MessageResponse del = MsgResponse;
                // BeginInvoke throws if the window handle does not exist yet, so messages that
                // arrive before the handle is created or after it is gone are dropped. When the
                // handle exists, the reply is moved from the terminal's thread onto the UI thread.
                if (this.IsHandleCreated)
                    this.BeginInvoke(del, msg);
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Both replies behave the same way. On success, the dialog closes once the user presses
        /// OK. On failure, the service's message and code are shown if present, and the dialog
        /// stays open.
        /// </summary>
        private void MsgResponse(MessageStruct msg)
        {
            try
            {
                // Only the two reply ids are handled. Any other MsgId, such as a push from the
                // subscriptions, matches no case and is ignored.
                switch (msg.MsgId)
                {
                    case 40022:
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            string retData = msg.Content as string;
                            DialogResult result = MessageBox.Show("确认成功", "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (result == DialogResult.OK)
                            {
                                this.Close();
                            }
                        }
                        else
                        {
                            // This default text is used only if the string.Format below throws.
                            // Either branch replaces it on success.
                            string mes = "执行失败";
                            ServiceMsgHead content = msg.Content as ServiceMsgHead;
                            if (content != null)
                            {
                                // For example, RetMessage "Timeout" with RetCode 12 gives "操作失败:
                                // Timeout [12]".
                                mes = string.Format("操作失败: {0} [{1}]",
                                    content.RetMessage, content.RetCode);
                            }
                            else
                            {
                                // If Content is null this throws, so the error is only logged and
                                // no box is shown.
                                mes = string.Format("操作失败: {0}", msg.Content.ToString());
                            }
                            MessageBox.Show(mes, "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        break;
                    // The buyer's submit reply, handled the same way as 40022 apart from the
                    // default failure text.
                    case 40021:
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            string retData = msg.Content as string;
                            DialogResult result = MessageBox.Show("确认成功", "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (result == DialogResult.OK)
                            {
                                this.Close();
                            }
                        }
                        else
                        {
                            string mes = "操作失败";
                            ServiceMsgHead content = msg.Content as ServiceMsgHead;
                            if (content != null)
                            {
                                mes = string.Format("操作失败: {0} [{1}]",
                                    content.RetMessage, content.RetCode);
                            }
                            else
                            {
                                mes = string.Format("操作失败: {0}", msg.Content.ToString());
                            }
                            MessageBox.Show(mes, "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }

        }

        /// <summary>
        /// Save does not close the dialog. It sends the request, and MsgResponse closes the dialog
        /// once a success reply arrives.
        /// </summary>
        private void bnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult = DialogResult.OK;
                // Only "1" and "2" get a confirmation prompt. Any other bsFlag leaves dialogResult
                // as OK and goes straight on to send.
                if (bsFlag.Equals("1"))
                {
                    // Pressing Cancel in this prompt leaves dialogResult other than OK, so nothing
                    // is sent.
                    dialogResult = MessageBox.Show("请确保所填数量在合理范围内，是否确定提交?", "操作提示", MessageBoxButtons.OKCancel);
                }
                else if (bsFlag.Equals("2"))
                {
                    dialogResult = MessageBox.Show("是否同意买方确认交收重量并自动计算溢短？", "操作提示", MessageBoxButtons.OKCancel);
                }
                if (dialogResult == DialogResult.OK)
                {
                    // The buyer and the seller use different key sets (CountConfirm and
                    // CountReply), and each set has its own user, settlement and session entries.
                    Dictionary<String, Object> parameters = new Dictionary<string, object>();
                    // This branches on the displayed direction, not on bsFlag. Load shows the buy
                    // text only for bsFlag "1", so every other value, not just "2", takes the
                    // seller branch.
                    if (this.tbBsFlag.Text.Equals("收货（买）"))
                    {
                        // This is the only check before sending. The KeyPress filter limits typed
                        // characters, but the text is sent as a string without being parsed.
                        if (tbWeight.Text == string.Empty)
                        {
                            MessageBox.Show("请输入交收重量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        string szWeight = string.Empty;
                        szWeight = tbWeight.Text.ToString();
                        // The trader id comes from the host's logon info, and the session id comes
                        // from the shared GlobalInfo.
                        parameters.Add(SystemKey.Key_Settlement_CountConfirm_req_UserId, myhost.SysLogonInfo.TraderID);
                        parameters.Add(SystemKey.Key_Settlement_CountConfirm_req_SETTLEMENT_ID, settleId);
                        parameters.Add(SystemKey.Key_Settlement_CountConfirm_req_SESSION_ID, GlobalInfo.g_szSessionID);
                        parameters.Add(SystemKey.Key_Settlement_CountConfirm_req_CONFIRM_COUNT, szWeight);
                        _IsCloseButtonOKOrCancel = true;
                        MessageStruct msg = new MessageStruct();
                        // The tick count makes each Sign differ between calls, even for the same
                        // message id.
                        msg.Sign = string.Format(GlobalInfo.g_MsgFormat, 40021, 0, DateTime.Now.Ticks);
                        msg.Sender = this.m_szIdentity;
                        msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                        msg.Content = parameters;
                        // Sign, Sender, Receiver and Content are all set before oMessageDocument
                        // is read for Notify.
                        m_oTerminal.Notify(msg.Receiver, msg.oMessageDocument);

                    }
                    else if (this.tbBsFlag.Text.Equals("交货（卖）"))
                    {
                        parameters.Add(SystemKey.Key_Settlement_CountReply_req_UserId, myhost.SysLogonInfo.TraderID);
                        parameters.Add(SystemKey.Key_Settlement_CountReply_req_SETTLEMENT_ID, settleId);
                        parameters.Add(SystemKey.Key_Settlement_CountReply_req_SESSION_ID, GlobalInfo.g_szSessionID);
                        // REPLY_RESULT 0 is sent by the Save button (accept). The Cancel button
                        // sends 1 (reject) for the same settlement.
                        parameters.Add(SystemKey.Key_Settlement_CountReply_req_REPLY_RESULT, 0);
                        _IsCloseButtonOKOrCancel = true;
                        MessageStruct msg = new MessageStruct();
                        // This uses the same Sign pattern as 40021. The same id 40022 is used by
                        // the reject in bnCancel_Click, and only REPLY_RESULT tells the two apart.
                        msg.Sign = string.Format(GlobalInfo.g_MsgFormat, 40022, 0, DateTime.Now.Ticks);
                        msg.Sender = this.m_szIdentity;
                        msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                        msg.Content = parameters;
                        m_oTerminal.Notify(msg.Receiver, msg.oMessageDocument);
                    }
                }
                // This is also reached when the prompt is declined, so the flag is true after any
                // Save click that gets past the empty-weight check.
                _IsCloseButtonOKOrCancel = true;
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Esc closes the dialog. The 取消/拒绝 button is not the cancel button: the seller's reject
        /// waits for the answer, which MsgResponse shows before closing.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // KeyPreview is set in the designer. Esc closes the dialog without sending anything
            // and without changing _IsCloseButtonOKOrCancel.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            // Every key other than Esc, such as Tab or Enter, gets the default dialog handling.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// The buyer's Cancel only closes the dialog. For every other direction the button is the
        /// seller's reject, which sends REPLY_RESULT 1 and leaves the dialog open until a reply
        /// arrives.
        /// </summary>
        private void bnCancel_Click(object sender, EventArgs e)
        {
            if (this.tbBsFlag.Text.Equals("收货（买）"))
            {
                this.Close();
                // The flag is reset after Close, so any handler that runs during Close still sees
                // the earlier value.
                this._IsCloseButtonOKOrCancel = false;
            }
            else
            {
                // Declining this prompt sends nothing, and the dialog stays as it was.
                DialogResult dialogResult = MessageBox.Show("是否拒绝买方确认交收重量？", "操作提示", MessageBoxButtons.OKCancel);
                if (dialogResult == DialogResult.OK)
                {
                    Dictionary<String, Object> parameters = new Dictionary<string, object>();
                    parameters.Add(SystemKey.Key_Settlement_CountReply_req_UserId, myhost.SysLogonInfo.TraderID);
                    parameters.Add(SystemKey.Key_Settlement_CountReply_req_SETTLEMENT_ID, settleId);
                    parameters.Add(SystemKey.Key_Settlement_CountReply_req_SESSION_ID, GlobalInfo.g_szSessionID);
                    parameters.Add(SystemKey.Key_Settlement_CountReply_req_REPLY_RESULT, 1);
                    _IsCloseButtonOKOrCancel = true;
                    MessageStruct msg = new MessageStruct();
                    msg.Sign = string.Format(GlobalInfo.g_MsgFormat, 40022, 0, DateTime.Now.Ticks);
                    msg.Sender = this.m_szIdentity;
                    msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                    msg.Content = parameters;
                    // If Load failed before creating the terminal, nothing is sent, even though
                    // the flag was already set to true above.
                    if (m_oTerminal != null)
                        m_oTerminal.Notify(msg.Receiver, msg.oMessageDocument);
                }
            }
        }

        /// <summary>
        /// true:输入的是数字，false输入的不是数字
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        bool IsDigital(string s)
        {
            // Matches one or more ASCII digits and nothing else. For example, "12" gives true,
            // while "1.5" and "" give false.
            if (System.Text.RegularExpressions.Regex.Match(s, "^[0-9]+$").Success)
                return true;   //如果是数字           
            else
                return false;  //如果不是数字
        }

        /// <summary>
        /// Each typed character is checked on its own, so several dots pass. For example, "1.2.3"
        /// can be typed.
        /// </summary>
        private void tbWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 48–57 are the character codes for '0'–'9', 8 is Backspace and 46 is '.'. Any other
            // key shows a warning and is swallowed, so at most 10 characters of digits and dots
            // can be typed.
            if ((e.KeyChar < 48 || e.KeyChar > 57))
            {
                // Backspace and '.' are let through without a warning, and every other non-digit
                // character shows the warning box on each press.
                if ((e.KeyChar != 8) && (e.KeyChar != 46))
                {
                    MessageBox.Show("交收重量只能输入数字!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Handled = true;
                }
            }
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Follows the designer pattern: the container is disposed only on an explicit Dispose,
            // and then the base Form releases its controls and window.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls. The weight row starts hidden, the weight box is limited
        /// to 10 characters, KeyPreview is turned on, and the Load, FormClosed, Click and KeyPress
        /// handlers are wired here, so those methods run only because of these subscriptions.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbSettlementId = new System.Windows.Forms.TextBox();
            this.lbSettlementId = new System.Windows.Forms.Label();
            this.tbTradeNo = new System.Windows.Forms.TextBox();
            this.lbTradeNo = new System.Windows.Forms.Label();
            this.tbCommodity = new System.Windows.Forms.TextBox();
            this.lbCommodity = new System.Windows.Forms.Label();
            this.tbSellerNo = new System.Windows.Forms.TextBox();
            this.lbSellerNo = new System.Windows.Forms.Label();
            this.tbSellerName = new System.Windows.Forms.TextBox();
            this.lbSellerName = new System.Windows.Forms.Label();
            this.tbBsFlag = new System.Windows.Forms.TextBox();
            this.lbBsFlag = new System.Windows.Forms.Label();
            this.lbQty = new System.Windows.Forms.Label();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnSave = new System.Windows.Forms.Button();
            this.tbWeight = new System.Windows.Forms.TextBox();
            this.lbUnit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbSettlementId
            // 
            this.tbSettlementId.Location = new System.Drawing.Point(84, 12);
            this.tbSettlementId.Name = "tbSettlementId";
            this.tbSettlementId.ReadOnly = true;
            this.tbSettlementId.Size = new System.Drawing.Size(116, 21);
            this.tbSettlementId.TabIndex = 3;
            // 
            // lbSettlementId
            // 
            this.lbSettlementId.AutoSize = true;
            this.lbSettlementId.Location = new System.Drawing.Point(13, 16);
            this.lbSettlementId.Name = "lbSettlementId";
            this.lbSettlementId.Size = new System.Drawing.Size(65, 12);
            this.lbSettlementId.TabIndex = 2;
            this.lbSettlementId.Text = "交收单号：";
            // 
            // tbTradeNo
            // 
            this.tbTradeNo.Location = new System.Drawing.Point(283, 12);
            this.tbTradeNo.Name = "tbTradeNo";
            this.tbTradeNo.ReadOnly = true;
            this.tbTradeNo.Size = new System.Drawing.Size(116, 21);
            this.tbTradeNo.TabIndex = 5;
            // 
            // lbTradeNo
            // 
            this.lbTradeNo.AutoSize = true;
            this.lbTradeNo.Location = new System.Drawing.Point(218, 16);
            this.lbTradeNo.Name = "lbTradeNo";
            this.lbTradeNo.Size = new System.Drawing.Size(65, 12);
            this.lbTradeNo.TabIndex = 4;
            this.lbTradeNo.Text = "成交单号：";
            // 
            // tbCommodity
            // 
            this.tbCommodity.Location = new System.Drawing.Point(84, 57);
            this.tbCommodity.Name = "tbCommodity";
            this.tbCommodity.ReadOnly = true;
            this.tbCommodity.Size = new System.Drawing.Size(116, 21);
            this.tbCommodity.TabIndex = 7;
            // 
            // lbCommodity
            // 
            this.lbCommodity.AutoSize = true;
            this.lbCommodity.Location = new System.Drawing.Point(13, 60);
            this.lbCommodity.Name = "lbCommodity";
            this.lbCommodity.Size = new System.Drawing.Size(65, 12);
            this.lbCommodity.TabIndex = 6;
            this.lbCommodity.Text = "产品名称：";
            // 
            // tbSellerNo
            // 
            this.tbSellerNo.Location = new System.Drawing.Point(283, 57);
            this.tbSellerNo.Name = "tbSellerNo";
            this.tbSellerNo.ReadOnly = true;
            this.tbSellerNo.Size = new System.Drawing.Size(116, 21);
            this.tbSellerNo.TabIndex = 9;
            // 
            // lbSellerNo
            // 
            this.lbSellerNo.AutoSize = true;
            this.lbSellerNo.Location = new System.Drawing.Point(206, 60);
            this.lbSellerNo.Name = "lbSellerNo";
            this.lbSellerNo.Size = new System.Drawing.Size(77, 12);
            this.lbSellerNo.TabIndex = 8;
            this.lbSellerNo.Text = "挂牌方编号：";
            // 
            // tbSellerName
            // 
            this.tbSellerName.Location = new System.Drawing.Point(84, 101);
            this.tbSellerName.Name = "tbSellerName";
            this.tbSellerName.ReadOnly = true;
            this.tbSellerName.Size = new System.Drawing.Size(116, 21);
            this.tbSellerName.TabIndex = 11;
            // 
            // lbSellerName
            // 
            this.lbSellerName.AutoSize = true;
            this.lbSellerName.Location = new System.Drawing.Point(13, 104);
            this.lbSellerName.Name = "lbSellerName";
            this.lbSellerName.Size = new System.Drawing.Size(77, 12);
            this.lbSellerName.TabIndex = 10;
            this.lbSellerName.Text = "挂牌方名称：";
            // 
            // tbBsFlag
            // 
            this.tbBsFlag.Location = new System.Drawing.Point(283, 101);
            this.tbBsFlag.Name = "tbBsFlag";
            this.tbBsFlag.ReadOnly = true;
            this.tbBsFlag.Size = new System.Drawing.Size(116, 21);
            this.tbBsFlag.TabIndex = 15;
            // 
            // lbBsFlag
            // 
            this.lbBsFlag.AutoSize = true;
            this.lbBsFlag.Location = new System.Drawing.Point(230, 104);
            this.lbBsFlag.Name = "lbBsFlag";
            this.lbBsFlag.Size = new System.Drawing.Size(41, 12);
            this.lbBsFlag.TabIndex = 14;
            this.lbBsFlag.Text = "方向：";
            // 
            // lbQty
            // 
            this.lbQty.AutoSize = true;
            this.lbQty.Location = new System.Drawing.Point(13, 148);
            this.lbQty.Name = "lbQty";
            this.lbQty.Size = new System.Drawing.Size(65, 12);
            this.lbQty.TabIndex = 16;
            this.lbQty.Text = "交收重量：";
            this.lbQty.Visible = false;
            // 
            // bnCancel
            // 
            this.bnCancel.Location = new System.Drawing.Point(328, 193);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(75, 23);
            this.bnCancel.TabIndex = 64;
            this.bnCancel.Text = "取消";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnSave
            // 
            this.bnSave.Location = new System.Drawing.Point(252, 193);
            this.bnSave.Name = "bnSave";
            this.bnSave.Size = new System.Drawing.Size(75, 23);
            this.bnSave.TabIndex = 63;
            this.bnSave.Text = "提交";
            this.bnSave.UseVisualStyleBackColor = true;
            this.bnSave.Click += new System.EventHandler(this.bnSave_Click);
            // 
            // tbWeight
            // 
            this.tbWeight.Location = new System.Drawing.Point(84, 144);
            this.tbWeight.MaxLength = 10;
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.Size = new System.Drawing.Size(116, 21);
            this.tbWeight.TabIndex = 65;
            this.tbWeight.Visible = false;
            this.tbWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWeight_KeyPress);
            // 
            // lbUnit
            // 
            this.lbUnit.AutoSize = true;
            this.lbUnit.Location = new System.Drawing.Point(206, 147);
            this.lbUnit.Name = "lbUnit";
            this.lbUnit.Size = new System.Drawing.Size(0, 12);
            this.lbUnit.TabIndex = 66;
            this.lbUnit.Visible = false;
            // 
            // ModSettleNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 221);
            this.Controls.Add(this.lbUnit);
            this.Controls.Add(this.tbWeight);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.bnSave);
            this.Controls.Add(this.lbQty);
            this.Controls.Add(this.tbBsFlag);
            this.Controls.Add(this.lbBsFlag);
            this.Controls.Add(this.tbSellerName);
            this.Controls.Add(this.lbSellerName);
            this.Controls.Add(this.tbSellerNo);
            this.Controls.Add(this.lbSellerNo);
            this.Controls.Add(this.tbCommodity);
            this.Controls.Add(this.lbCommodity);
            this.Controls.Add(this.tbTradeNo);
            this.Controls.Add(this.lbTradeNo);
            this.Controls.Add(this.tbSettlementId);
            this.Controls.Add(this.lbSettlementId);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModSettleNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "摘牌方确认交收数量";
            this.Load += new System.EventHandler(this.ModSettleNum_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ModSettleNum_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

    /// <summary>
    /// 摘牌方确认交收数量窗体参数
    /// </summary>
    public class ModSettleNumParam
    {
        /// <summary>
        /// Must be non-null, because the constructor reads SystemIcon from it and both senders read
        /// SysLogonInfo from it.
        /// </summary>
        public PluginInterface.IPluginHost host;
        /// <summary>
        /// Copied one-to-one into the form's fields of the same names. bsFlag "1" means the buyer,
        /// and commodityId must be a key of g_dirCommoditySettle or Load closes the dialog.
        /// </summary>
        public string settleId, tradeNo, commodity, commodityId, sellerNo, sellerName, bsFlag, weight, qtyMax;
        /// <summary>
        /// Read only on the seller layout, where it fills the disabled weight box.
        /// </summary>
        public decimal iBuyConfirmNum;
        /// <summary>
        /// Combined with the direction in Load. LadingHasBeen or CountRefuse opens the buyer's
        /// input, and WaitConfirmCount opens the seller's accept or reject.
        /// </summary>
        public SettleEndType iSettleEndType;
    }
}
