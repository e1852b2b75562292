namespace BankInterFacePlugin
{
    partial class MoneyInOut_Client
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tc_MoneyInOut = new System.Windows.Forms.TabControl();
            this.tp_money_inout = new System.Windows.Forms.TabPage();
            this.gb_marketMoneyInfo = new System.Windows.Forms.GroupBox();
            this.cms_view = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv_marketfunds_2 = new System.Windows.Forms.DataGridView();
            this.dgv_marketfunds_1 = new System.Windows.Forms.DataGridView();
            this.gb_moneyInOutOperate = new System.Windows.Forms.GroupBox();
            this.l_ts = new System.Windows.Forms.Label();
            this.l_pwd_notice = new System.Windows.Forms.Label();
            this.l_notice = new System.Windows.Forms.Label();
            this.pb_refresh_banckinfo = new System.Windows.Forms.PictureBox();
            this.btn_reset = new System.Windows.Forms.Button();
            this.btn_inout_commit = new System.Windows.Forms.Button();
            this.tb_moneyPassword = new System.Windows.Forms.TextBox();
            this.l_moneyPassword = new System.Windows.Forms.Label();
            this.l_unit = new System.Windows.Forms.Label();
            this.tb_money = new System.Windows.Forms.TextBox();
            this.l_money = new System.Windows.Forms.Label();
            this.cb_banckinfo = new System.Windows.Forms.ComboBox();
            this.l_selectBank = new System.Windows.Forms.Label();
            this.cb_inout_type = new System.Windows.Forms.ComboBox();
            this.l_transferType = new System.Windows.Forms.Label();
            this.tp_inout_query = new System.Windows.Forms.TabPage();
            this.dgv_moneyinout_query = new System.Windows.Forms.DataGridView();
            this.p_notice = new System.Windows.Forms.Panel();
            this.l_inmoney_total_value = new System.Windows.Forms.Label();
            this.l_outmoney_total_value = new System.Windows.Forms.Label();
            this.l_inmoney_total = new System.Windows.Forms.Label();
            this.l_outmoney_total = new System.Windows.Forms.Label();
            this.bn_viewtool = new System.Windows.Forms.BindingNavigator(this.components);
            this.bdn_firstpage = new System.Windows.Forms.ToolStripButton();
            this.bdn_priviouspage = new System.Windows.Forms.ToolStripButton();
            this.bdn_nextpage = new System.Windows.Forms.ToolStripButton();
            this.bdn_lastpage = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bn_l_CurPage = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.bdn_TotalPage = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bn_l_TotalNum = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tscb_PageSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.p_tool = new System.Windows.Forms.Panel();
            this.dtp_endTime = new System.Windows.Forms.DateTimePicker();
            this.l_toTime = new System.Windows.Forms.Label();
            this.dtp_startTime = new System.Windows.Forms.DateTimePicker();
            this.btn_query = new System.Windows.Forms.Button();
            this.l_queryTime = new System.Windows.Forms.Label();
            this.tp_bankmoney_query = new System.Windows.Forms.TabPage();
            this.gb_balanceInfo = new System.Windows.Forms.GroupBox();
            this.b_clear = new System.Windows.Forms.Button();
            this.l_BankBalance_Value = new System.Windows.Forms.Label();
            this.l_BankBalance = new System.Windows.Forms.Label();
            this.l_BankAccount = new System.Windows.Forms.Label();
            this.l_BankAccount_Value = new System.Windows.Forms.Label();
            this.gb_balanceQuery = new System.Windows.Forms.GroupBox();
            this.l_pwd_notice1 = new System.Windows.Forms.Label();
            this.l_notice_1 = new System.Windows.Forms.Label();
            this.pb_refresh_banckinfo1 = new System.Windows.Forms.PictureBox();
            this.btn_queryBalance = new System.Windows.Forms.Button();
            this.tb_password = new System.Windows.Forms.TextBox();
            this.cb_bankinfo_1 = new System.Windows.Forms.ComboBox();
            this.l_fundPassword = new System.Windows.Forms.Label();
            this.l_bank = new System.Windows.Forms.Label();
            this.tp_change_moneyPsw = new System.Windows.Forms.TabPage();
            this.gb_main = new System.Windows.Forms.GroupBox();
            this.l_psw_notice3 = new System.Windows.Forms.Label();
            this.btn_chonzhi = new System.Windows.Forms.Button();
            this.btn_submit = new System.Windows.Forms.Button();
            this.tb_old_pw = new System.Windows.Forms.TextBox();
            this.l_renew_pw = new System.Windows.Forms.Label();
            this.l_oldpw = new System.Windows.Forms.Label();
            this.tb_new_pw = new System.Windows.Forms.TextBox();
            this.l_new_pw = new System.Windows.Forms.Label();
            this.tb_renew_pw = new System.Windows.Forms.TextBox();
            this.tp_forget_moneyPsw = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bnSmsCheck = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.bnFundReSet = new System.Windows.Forms.Button();
            this.bnDone = new System.Windows.Forms.Button();
            this.textNewPwd = new System.Windows.Forms.TextBox();
            this.labSmsCheck = new System.Windows.Forms.Label();
            this.labNewPwd = new System.Windows.Forms.Label();
            this.textRePwd = new System.Windows.Forms.TextBox();
            this.labRePwd = new System.Windows.Forms.Label();
            this.textSmsCheck = new System.Windows.Forms.TextBox();
            this.loadingCircleFundPwd = new ToolsLibrary.LoadingCircle();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.ss_status = new System.Windows.Forms.StatusStrip();
            this.info = new System.Windows.Forms.ToolStripStatusLabel();
            this.tss_service = new System.Windows.Forms.ToolStripStatusLabel();
            this.tss_service_value = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_account = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_account_value = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_connect = new System.Windows.Forms.ToolStripStatusLabel();
            this.cms_links = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tscbMultiServerList = new System.Windows.Forms.ToolStripComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SmsTimer = new System.Windows.Forms.Timer(this.components);
            this.tc_MoneyInOut.SuspendLayout();
            this.tp_money_inout.SuspendLayout();
            this.gb_marketMoneyInfo.SuspendLayout();
            this.cms_view.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_marketfunds_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_marketfunds_1)).BeginInit();
            this.gb_moneyInOutOperate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_refresh_banckinfo)).BeginInit();
            this.tp_inout_query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_moneyinout_query)).BeginInit();
            this.p_notice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bn_viewtool)).BeginInit();
            this.bn_viewtool.SuspendLayout();
            this.p_tool.SuspendLayout();
            this.tp_bankmoney_query.SuspendLayout();
            this.gb_balanceInfo.SuspendLayout();
            this.gb_balanceQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_refresh_banckinfo1)).BeginInit();
            this.tp_change_moneyPsw.SuspendLayout();
            this.gb_main.SuspendLayout();
            this.tp_forget_moneyPsw.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.ss_status.SuspendLayout();
            this.cms_links.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc_MoneyInOut
            // 
            this.tc_MoneyInOut.Controls.Add(this.tp_money_inout);
            this.tc_MoneyInOut.Controls.Add(this.tp_inout_query);
            this.tc_MoneyInOut.Controls.Add(this.tp_bankmoney_query);
            this.tc_MoneyInOut.Controls.Add(this.tp_change_moneyPsw);
            this.tc_MoneyInOut.Controls.Add(this.tp_forget_moneyPsw);
            this.tc_MoneyInOut.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tc_MoneyInOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_MoneyInOut.ItemSize = new System.Drawing.Size(72, 23);
            this.tc_MoneyInOut.Location = new System.Drawing.Point(0, 0);
            this.tc_MoneyInOut.Multiline = true;
            this.tc_MoneyInOut.Name = "tc_MoneyInOut";
            this.tc_MoneyInOut.SelectedIndex = 0;
            this.tc_MoneyInOut.Size = new System.Drawing.Size(694, 340);
            this.tc_MoneyInOut.TabIndex = 0;
            // 
            // tp_money_inout
            // 
            this.tp_money_inout.BackColor = System.Drawing.Color.Transparent;
            this.tp_money_inout.Controls.Add(this.gb_marketMoneyInfo);
            this.tp_money_inout.Controls.Add(this.gb_moneyInOutOperate);
            this.tp_money_inout.Location = new System.Drawing.Point(4, 27);
            this.tp_money_inout.Name = "tp_money_inout";
            this.tp_money_inout.Padding = new System.Windows.Forms.Padding(3);
            this.tp_money_inout.Size = new System.Drawing.Size(686, 309);
            this.tp_money_inout.TabIndex = 0;
            this.tp_money_inout.Text = "出入金操作";
            this.tp_money_inout.UseVisualStyleBackColor = true;
            // 
            // gb_marketMoneyInfo
            // 
            this.gb_marketMoneyInfo.ContextMenuStrip = this.cms_view;
            this.gb_marketMoneyInfo.Controls.Add(this.dgv_marketfunds_2);
            this.gb_marketMoneyInfo.Controls.Add(this.dgv_marketfunds_1);
            this.gb_marketMoneyInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_marketMoneyInfo.Location = new System.Drawing.Point(3, 145);
            this.gb_marketMoneyInfo.Name = "gb_marketMoneyInfo";
            this.gb_marketMoneyInfo.Size = new System.Drawing.Size(680, 161);
            this.gb_marketMoneyInfo.TabIndex = 1;
            this.gb_marketMoneyInfo.TabStop = false;
            this.gb_marketMoneyInfo.Text = "市场资金信息 (提示:以下数据以刷新查询时刻为准，如要查看及时数据请手动刷新)";
            // 
            // cms_view
            // 
            this.cms_view.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_refresh});
            this.cms_view.Name = "cms_view";
            this.cms_view.Size = new System.Drawing.Size(101, 26);
            this.cms_view.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cms_view_ItemClicked);
            // 
            // tsmi_refresh
            // 
            this.tsmi_refresh.Name = "tsmi_refresh";
            this.tsmi_refresh.Size = new System.Drawing.Size(100, 22);
            this.tsmi_refresh.Text = "刷新";
            // 
            // dgv_marketfunds_2
            // 
            this.dgv_marketfunds_2.AllowUserToAddRows = false;
            this.dgv_marketfunds_2.AllowUserToDeleteRows = false;
            this.dgv_marketfunds_2.AllowUserToResizeColumns = false;
            this.dgv_marketfunds_2.AllowUserToResizeRows = false;
            this.dgv_marketfunds_2.BackgroundColor = System.Drawing.Color.White;
            this.dgv_marketfunds_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_marketfunds_2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_marketfunds_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_marketfunds_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_marketfunds_2.Location = new System.Drawing.Point(3, 83);
            this.dgv_marketfunds_2.Name = "dgv_marketfunds_2";
            this.dgv_marketfunds_2.ReadOnly = true;
            this.dgv_marketfunds_2.RowHeadersVisible = false;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgv_marketfunds_2.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_marketfunds_2.RowTemplate.Height = 23;
            this.dgv_marketfunds_2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_marketfunds_2.Size = new System.Drawing.Size(674, 75);
            this.dgv_marketfunds_2.TabIndex = 1;
            // 
            // dgv_marketfunds_1
            // 
            this.dgv_marketfunds_1.AllowUserToAddRows = false;
            this.dgv_marketfunds_1.AllowUserToDeleteRows = false;
            this.dgv_marketfunds_1.AllowUserToResizeColumns = false;
            this.dgv_marketfunds_1.AllowUserToResizeRows = false;
            this.dgv_marketfunds_1.BackgroundColor = System.Drawing.Color.White;
            this.dgv_marketfunds_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_marketfunds_1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_marketfunds_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_marketfunds_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_marketfunds_1.Location = new System.Drawing.Point(3, 17);
            this.dgv_marketfunds_1.Name = "dgv_marketfunds_1";
            this.dgv_marketfunds_1.ReadOnly = true;
            this.dgv_marketfunds_1.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dgv_marketfunds_1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_marketfunds_1.RowTemplate.Height = 23;
            this.dgv_marketfunds_1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_marketfunds_1.Size = new System.Drawing.Size(674, 66);
            this.dgv_marketfunds_1.TabIndex = 0;
            // 
            // gb_moneyInOutOperate
            // 
            this.gb_moneyInOutOperate.Controls.Add(this.l_ts);
            this.gb_moneyInOutOperate.Controls.Add(this.l_pwd_notice);
            this.gb_moneyInOutOperate.Controls.Add(this.l_notice);
            this.gb_moneyInOutOperate.Controls.Add(this.pb_refresh_banckinfo);
            this.gb_moneyInOutOperate.Controls.Add(this.btn_reset);
            this.gb_moneyInOutOperate.Controls.Add(this.btn_inout_commit);
            this.gb_moneyInOutOperate.Controls.Add(this.tb_moneyPassword);
            this.gb_moneyInOutOperate.Controls.Add(this.l_moneyPassword);
            this.gb_moneyInOutOperate.Controls.Add(this.l_unit);
            this.gb_moneyInOutOperate.Controls.Add(this.tb_money);
            this.gb_moneyInOutOperate.Controls.Add(this.l_money);
            this.gb_moneyInOutOperate.Controls.Add(this.cb_banckinfo);
            this.gb_moneyInOutOperate.Controls.Add(this.l_selectBank);
            this.gb_moneyInOutOperate.Controls.Add(this.cb_inout_type);
            this.gb_moneyInOutOperate.Controls.Add(this.l_transferType);
            this.gb_moneyInOutOperate.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_moneyInOutOperate.Location = new System.Drawing.Point(3, 3);
            this.gb_moneyInOutOperate.Margin = new System.Windows.Forms.Padding(0);
            this.gb_moneyInOutOperate.Name = "gb_moneyInOutOperate";
            this.gb_moneyInOutOperate.Padding = new System.Windows.Forms.Padding(0);
            this.gb_moneyInOutOperate.Size = new System.Drawing.Size(680, 142);
            this.gb_moneyInOutOperate.TabIndex = 0;
            this.gb_moneyInOutOperate.TabStop = false;
            this.gb_moneyInOutOperate.Text = "出入金合计操作";
            // 
            // l_ts
            // 
            this.l_ts.AutoSize = true;
            this.l_ts.BackColor = System.Drawing.SystemColors.Control;
            this.l_ts.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_ts.ForeColor = System.Drawing.Color.Red;
            this.l_ts.Location = new System.Drawing.Point(276, 23);
            this.l_ts.Name = "l_ts";
            this.l_ts.Size = new System.Drawing.Size(0, 12);
            this.l_ts.TabIndex = 14;
            // 
            // l_pwd_notice
            // 
            this.l_pwd_notice.AutoSize = true;
            this.l_pwd_notice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_pwd_notice.ForeColor = System.Drawing.Color.Red;
            this.l_pwd_notice.Location = new System.Drawing.Point(398, 72);
            this.l_pwd_notice.Name = "l_pwd_notice";
            this.l_pwd_notice.Size = new System.Drawing.Size(0, 12);
            this.l_pwd_notice.TabIndex = 13;
            // 
            // l_notice
            // 
            this.l_notice.AutoSize = true;
            this.l_notice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_notice.ForeColor = System.Drawing.Color.Red;
            this.l_notice.Location = new System.Drawing.Point(26, 108);
            this.l_notice.Name = "l_notice";
            this.l_notice.Size = new System.Drawing.Size(0, 12);
            this.l_notice.TabIndex = 12;
            // 
            // pb_refresh_banckinfo
            // 
            this.pb_refresh_banckinfo.Location = new System.Drawing.Point(178, 71);
            this.pb_refresh_banckinfo.Name = "pb_refresh_banckinfo";
            this.pb_refresh_banckinfo.Size = new System.Drawing.Size(18, 15);
            this.pb_refresh_banckinfo.TabIndex = 11;
            this.pb_refresh_banckinfo.TabStop = false;
            this.pb_refresh_banckinfo.Click += new System.EventHandler(this.pb_refresh_banckinfo_Click);
            // 
            // btn_reset
            // 
            this.btn_reset.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_reset.Location = new System.Drawing.Point(543, 103);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(41, 23);
            this.btn_reset.TabIndex = 10;
            this.btn_reset.Text = "重置";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // btn_inout_commit
            // 
            this.btn_inout_commit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_inout_commit.Location = new System.Drawing.Point(496, 103);
            this.btn_inout_commit.Name = "btn_inout_commit";
            this.btn_inout_commit.Size = new System.Drawing.Size(41, 23);
            this.btn_inout_commit.TabIndex = 9;
            this.btn_inout_commit.Text = "确认";
            this.btn_inout_commit.UseVisualStyleBackColor = true;
            this.btn_inout_commit.Click += new System.EventHandler(this.btn_inout_commit_Click);
            // 
            // tb_moneyPassword
            // 
            this.tb_moneyPassword.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_moneyPassword.Location = new System.Drawing.Point(273, 70);
            this.tb_moneyPassword.MaxLength = 6;
            this.tb_moneyPassword.Name = "tb_moneyPassword";
            this.tb_moneyPassword.PasswordChar = '*';
            this.tb_moneyPassword.Size = new System.Drawing.Size(120, 21);
            this.tb_moneyPassword.TabIndex = 8;
            this.tb_moneyPassword.UseSystemPasswordChar = true;
            this.tb_moneyPassword.WordWrap = false;
            this.tb_moneyPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_moneyPassword_KeyPress);
            // 
            // l_moneyPassword
            // 
            this.l_moneyPassword.AutoSize = true;
            this.l_moneyPassword.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_moneyPassword.Location = new System.Drawing.Point(220, 73);
            this.l_moneyPassword.Name = "l_moneyPassword";
            this.l_moneyPassword.Size = new System.Drawing.Size(59, 12);
            this.l_moneyPassword.TabIndex = 7;
            this.l_moneyPassword.Text = "资金密码:";
            // 
            // l_unit
            // 
            this.l_unit.AutoSize = true;
            this.l_unit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_unit.Location = new System.Drawing.Point(396, 42);
            this.l_unit.Name = "l_unit";
            this.l_unit.Size = new System.Drawing.Size(107, 12);
            this.l_unit.TabIndex = 6;
            this.l_unit.Text = "(单位:元 精度:分)";
            // 
            // tb_money
            // 
            this.tb_money.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_money.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tb_money.Location = new System.Drawing.Point(273, 39);
            this.tb_money.Name = "tb_money";
            this.tb_money.Size = new System.Drawing.Size(120, 24);
            this.tb_money.TabIndex = 5;
            this.tb_money.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_money.Leave += new System.EventHandler(this.tb_money_Leave);
            this.tb_money.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_money_KeyPress);
            this.tb_money.Validating += new System.ComponentModel.CancelEventHandler(this.tb_money_Validating);
            // 
            // l_money
            // 
            this.l_money.AutoSize = true;
            this.l_money.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_money.Location = new System.Drawing.Point(218, 43);
            this.l_money.Name = "l_money";
            this.l_money.Size = new System.Drawing.Size(59, 12);
            this.l_money.TabIndex = 4;
            this.l_money.Text = "金    额:";
            // 
            // cb_banckinfo
            // 
            this.cb_banckinfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_banckinfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_banckinfo.FormattingEnabled = true;
            this.cb_banckinfo.Location = new System.Drawing.Point(79, 70);
            this.cb_banckinfo.Name = "cb_banckinfo";
            this.cb_banckinfo.Size = new System.Drawing.Size(99, 20);
            this.cb_banckinfo.TabIndex = 3;
            this.cb_banckinfo.Tag = "";
            this.cb_banckinfo.SelectedIndexChanged += new System.EventHandler(this.cb_banckinfo_SelectedIndexChanged);
            // 
            // l_selectBank
            // 
            this.l_selectBank.AutoSize = true;
            this.l_selectBank.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_selectBank.Location = new System.Drawing.Point(26, 73);
            this.l_selectBank.Name = "l_selectBank";
            this.l_selectBank.Size = new System.Drawing.Size(59, 12);
            this.l_selectBank.TabIndex = 2;
            this.l_selectBank.Text = "选择银行:";
            // 
            // cb_inout_type
            // 
            this.cb_inout_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_inout_type.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_inout_type.FormattingEnabled = true;
            this.cb_inout_type.Location = new System.Drawing.Point(79, 40);
            this.cb_inout_type.Name = "cb_inout_type";
            this.cb_inout_type.Size = new System.Drawing.Size(99, 20);
            this.cb_inout_type.TabIndex = 1;
            this.cb_inout_type.SelectedIndexChanged += new System.EventHandler(this.cb_banckinfo_SelectedIndexChanged);
            // 
            // l_transferType
            // 
            this.l_transferType.AutoSize = true;
            this.l_transferType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_transferType.Location = new System.Drawing.Point(26, 43);
            this.l_transferType.Name = "l_transferType";
            this.l_transferType.Size = new System.Drawing.Size(59, 12);
            this.l_transferType.TabIndex = 0;
            this.l_transferType.Text = "转账类型:";
            // 
            // tp_inout_query
            // 
            this.tp_inout_query.BackColor = System.Drawing.Color.Transparent;
            this.tp_inout_query.Controls.Add(this.dgv_moneyinout_query);
            this.tp_inout_query.Controls.Add(this.p_notice);
            this.tp_inout_query.Controls.Add(this.bn_viewtool);
            this.tp_inout_query.Controls.Add(this.p_tool);
            this.tp_inout_query.Location = new System.Drawing.Point(4, 27);
            this.tp_inout_query.Name = "tp_inout_query";
            this.tp_inout_query.Padding = new System.Windows.Forms.Padding(3);
            this.tp_inout_query.Size = new System.Drawing.Size(686, 309);
            this.tp_inout_query.TabIndex = 1;
            this.tp_inout_query.Text = "出入金查询";
            this.tp_inout_query.UseVisualStyleBackColor = true;
            // 
            // dgv_moneyinout_query
            // 
            this.dgv_moneyinout_query.AllowUserToAddRows = false;
            this.dgv_moneyinout_query.AllowUserToDeleteRows = false;
            this.dgv_moneyinout_query.AllowUserToResizeRows = false;
            this.dgv_moneyinout_query.BackgroundColor = System.Drawing.Color.White;
            this.dgv_moneyinout_query.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_moneyinout_query.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_moneyinout_query.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_moneyinout_query.Location = new System.Drawing.Point(3, 67);
            this.dgv_moneyinout_query.MultiSelect = false;
            this.dgv_moneyinout_query.Name = "dgv_moneyinout_query";
            this.dgv_moneyinout_query.ReadOnly = true;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dgv_moneyinout_query.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_moneyinout_query.RowTemplate.Height = 23;
            this.dgv_moneyinout_query.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_moneyinout_query.Size = new System.Drawing.Size(680, 216);
            this.dgv_moneyinout_query.TabIndex = 5;
            this.dgv_moneyinout_query.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_moneyinout_query_RowPostPaint);
            this.dgv_moneyinout_query.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgv_moneyinout_query_CellPainting);
            // 
            // p_notice
            // 
            this.p_notice.Controls.Add(this.l_inmoney_total_value);
            this.p_notice.Controls.Add(this.l_outmoney_total_value);
            this.p_notice.Controls.Add(this.l_inmoney_total);
            this.p_notice.Controls.Add(this.l_outmoney_total);
            this.p_notice.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_notice.Location = new System.Drawing.Point(3, 32);
            this.p_notice.Margin = new System.Windows.Forms.Padding(0);
            this.p_notice.Name = "p_notice";
            this.p_notice.Size = new System.Drawing.Size(680, 35);
            this.p_notice.TabIndex = 10;
            // 
            // l_inmoney_total_value
            // 
            this.l_inmoney_total_value.AutoSize = true;
            this.l_inmoney_total_value.Location = new System.Drawing.Point(352, 13);
            this.l_inmoney_total_value.Name = "l_inmoney_total_value";
            this.l_inmoney_total_value.Size = new System.Drawing.Size(0, 12);
            this.l_inmoney_total_value.TabIndex = 3;
            // 
            // l_outmoney_total_value
            // 
            this.l_outmoney_total_value.AutoSize = true;
            this.l_outmoney_total_value.Location = new System.Drawing.Point(96, 13);
            this.l_outmoney_total_value.Name = "l_outmoney_total_value";
            this.l_outmoney_total_value.Size = new System.Drawing.Size(0, 12);
            this.l_outmoney_total_value.TabIndex = 2;
            // 
            // l_inmoney_total
            // 
            this.l_inmoney_total.AutoSize = true;
            this.l_inmoney_total.Location = new System.Drawing.Point(271, 13);
            this.l_inmoney_total.Name = "l_inmoney_total";
            this.l_inmoney_total.Size = new System.Drawing.Size(83, 12);
            this.l_inmoney_total.TabIndex = 1;
            this.l_inmoney_total.Text = "成功入金合计:";
            // 
            // l_outmoney_total
            // 
            this.l_outmoney_total.AutoSize = true;
            this.l_outmoney_total.Location = new System.Drawing.Point(15, 13);
            this.l_outmoney_total.Name = "l_outmoney_total";
            this.l_outmoney_total.Size = new System.Drawing.Size(83, 12);
            this.l_outmoney_total.TabIndex = 0;
            this.l_outmoney_total.Text = "成功出金合计:";
            // 
            // bn_viewtool
            // 
            this.bn_viewtool.AddNewItem = null;
            this.bn_viewtool.AutoSize = false;
            this.bn_viewtool.CountItem = null;
            this.bn_viewtool.DeleteItem = null;
            this.bn_viewtool.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bn_viewtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bn_viewtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bdn_firstpage,
            this.bdn_priviouspage,
            this.bdn_nextpage,
            this.bdn_lastpage,
            this.bindingNavigatorSeparator,
            this.bn_l_CurPage,
            this.toolStripLabel3,
            this.bdn_TotalPage,
            this.toolStripLabel4,
            this.bindingNavigatorSeparator1,
            this.bn_l_TotalNum,
            this.bindingNavigatorSeparator2,
            this.toolStripLabel1,
            this.tscb_PageSize,
            this.toolStripLabel2,
            this.toolStripSeparator1});
            this.bn_viewtool.Location = new System.Drawing.Point(3, 283);
            this.bn_viewtool.MoveFirstItem = null;
            this.bn_viewtool.MoveLastItem = null;
            this.bn_viewtool.MoveNextItem = null;
            this.bn_viewtool.MovePreviousItem = null;
            this.bn_viewtool.Name = "bn_viewtool";
            this.bn_viewtool.PositionItem = null;
            this.bn_viewtool.Size = new System.Drawing.Size(680, 23);
            this.bn_viewtool.TabIndex = 9;
            this.bn_viewtool.Text = "bindingNavigator1";
            // 
            // bdn_firstpage
            // 
            this.bdn_firstpage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_firstpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bdn_firstpage.Name = "bdn_firstpage";
            this.bdn_firstpage.Size = new System.Drawing.Size(36, 20);
            this.bdn_firstpage.Text = "首页";
            this.bdn_firstpage.ToolTipText = "首页";
            this.bdn_firstpage.Click += new System.EventHandler(this.bdn_firstpage_Click);
            // 
            // bdn_priviouspage
            // 
            this.bdn_priviouspage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_priviouspage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bdn_priviouspage.Name = "bdn_priviouspage";
            this.bdn_priviouspage.Size = new System.Drawing.Size(48, 20);
            this.bdn_priviouspage.Text = "上一页";
            this.bdn_priviouspage.ToolTipText = "上一页";
            this.bdn_priviouspage.Click += new System.EventHandler(this.bdn_priviouspage_Click);
            // 
            // bdn_nextpage
            // 
            this.bdn_nextpage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_nextpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bdn_nextpage.Name = "bdn_nextpage";
            this.bdn_nextpage.Size = new System.Drawing.Size(48, 20);
            this.bdn_nextpage.Text = "下一页";
            this.bdn_nextpage.ToolTipText = "下一页";
            this.bdn_nextpage.Click += new System.EventHandler(this.bdn_nextpage_Click);
            // 
            // bdn_lastpage
            // 
            this.bdn_lastpage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_lastpage.ImageTransparentColor = System.Drawing.Color.Blue;
            this.bdn_lastpage.Name = "bdn_lastpage";
            this.bdn_lastpage.Size = new System.Drawing.Size(36, 20);
            this.bdn_lastpage.Text = "尾页";
            this.bdn_lastpage.ToolTipText = "尾页";
            this.bdn_lastpage.Click += new System.EventHandler(this.bdn_lastpage_Click);
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 23);
            // 
            // bn_l_CurPage
            // 
            this.bn_l_CurPage.Name = "bn_l_CurPage";
            this.bn_l_CurPage.Size = new System.Drawing.Size(15, 20);
            this.bn_l_CurPage.Text = "1";
            this.bn_l_CurPage.ToolTipText = "当前页码";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(13, 20);
            this.toolStripLabel3.Text = "/";
            // 
            // bdn_TotalPage
            // 
            this.bdn_TotalPage.Name = "bdn_TotalPage";
            this.bdn_TotalPage.Size = new System.Drawing.Size(15, 20);
            this.bdn_TotalPage.Text = "1";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(20, 20);
            this.toolStripLabel4.Text = "页";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // bn_l_TotalNum
            // 
            this.bn_l_TotalNum.Name = "bn_l_TotalNum";
            this.bn_l_TotalNum.Size = new System.Drawing.Size(63, 20);
            this.bn_l_TotalNum.Text = "共0条记录";
            this.bn_l_TotalNum.ToolTipText = "共多少条条记录";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(32, 20);
            this.toolStripLabel1.Text = "每页";
            // 
            // tscb_PageSize
            // 
            this.tscb_PageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscb_PageSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tscb_PageSize.Items.AddRange(new object[] {
            "5",
            "20",
            "50",
            "100"});
            this.tscb_PageSize.Name = "tscb_PageSize";
            this.tscb_PageSize.Size = new System.Drawing.Size(80, 23);
            this.tscb_PageSize.ToolTipText = "每页显示多少项";
            this.tscb_PageSize.SelectedIndexChanged += new System.EventHandler(this.tscb_PageSize_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(20, 20);
            this.toolStripLabel2.Text = "条";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // p_tool
            // 
            this.p_tool.BackColor = System.Drawing.Color.Transparent;
            this.p_tool.Controls.Add(this.dtp_endTime);
            this.p_tool.Controls.Add(this.l_toTime);
            this.p_tool.Controls.Add(this.dtp_startTime);
            this.p_tool.Controls.Add(this.btn_query);
            this.p_tool.Controls.Add(this.l_queryTime);
            this.p_tool.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_tool.Location = new System.Drawing.Point(3, 3);
            this.p_tool.Name = "p_tool";
            this.p_tool.Size = new System.Drawing.Size(680, 29);
            this.p_tool.TabIndex = 6;
            // 
            // dtp_endTime
            // 
            this.dtp_endTime.CustomFormat = "yyyy-MM-dd";
            this.dtp_endTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_endTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_endTime.Location = new System.Drawing.Point(199, 3);
            this.dtp_endTime.Name = "dtp_endTime";
            this.dtp_endTime.Size = new System.Drawing.Size(88, 21);
            this.dtp_endTime.TabIndex = 3;
            // 
            // l_toTime
            // 
            this.l_toTime.AutoSize = true;
            this.l_toTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_toTime.Location = new System.Drawing.Point(174, 5);
            this.l_toTime.Name = "l_toTime";
            this.l_toTime.Size = new System.Drawing.Size(17, 12);
            this.l_toTime.TabIndex = 2;
            this.l_toTime.Text = "到";
            // 
            // dtp_startTime
            // 
            this.dtp_startTime.CustomFormat = "yyyy-MM-dd";
            this.dtp_startTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_startTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_startTime.Location = new System.Drawing.Point(80, 3);
            this.dtp_startTime.Name = "dtp_startTime";
            this.dtp_startTime.Size = new System.Drawing.Size(88, 21);
            this.dtp_startTime.TabIndex = 1;
            // 
            // btn_query
            // 
            this.btn_query.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_query.Location = new System.Drawing.Point(322, 1);
            this.btn_query.Name = "btn_query";
            this.btn_query.Size = new System.Drawing.Size(41, 23);
            this.btn_query.TabIndex = 4;
            this.btn_query.Text = "查询";
            this.btn_query.UseVisualStyleBackColor = true;
            this.btn_query.Click += new System.EventHandler(this.btn_query_Click);
            // 
            // l_queryTime
            // 
            this.l_queryTime.AutoSize = true;
            this.l_queryTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_queryTime.Location = new System.Drawing.Point(24, 5);
            this.l_queryTime.Name = "l_queryTime";
            this.l_queryTime.Size = new System.Drawing.Size(59, 12);
            this.l_queryTime.TabIndex = 0;
            this.l_queryTime.Text = "查询日期:";
            // 
            // tp_bankmoney_query
            // 
            this.tp_bankmoney_query.BackColor = System.Drawing.Color.Transparent;
            this.tp_bankmoney_query.Controls.Add(this.gb_balanceInfo);
            this.tp_bankmoney_query.Controls.Add(this.gb_balanceQuery);
            this.tp_bankmoney_query.Location = new System.Drawing.Point(4, 27);
            this.tp_bankmoney_query.Name = "tp_bankmoney_query";
            this.tp_bankmoney_query.Padding = new System.Windows.Forms.Padding(3);
            this.tp_bankmoney_query.Size = new System.Drawing.Size(686, 309);
            this.tp_bankmoney_query.TabIndex = 2;
            this.tp_bankmoney_query.Text = "银行资金查询";
            this.tp_bankmoney_query.UseVisualStyleBackColor = true;
            // 
            // gb_balanceInfo
            // 
            this.gb_balanceInfo.BackColor = System.Drawing.Color.White;
            this.gb_balanceInfo.Controls.Add(this.b_clear);
            this.gb_balanceInfo.Controls.Add(this.l_BankBalance_Value);
            this.gb_balanceInfo.Controls.Add(this.l_BankBalance);
            this.gb_balanceInfo.Controls.Add(this.l_BankAccount);
            this.gb_balanceInfo.Controls.Add(this.l_BankAccount_Value);
            this.gb_balanceInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_balanceInfo.Location = new System.Drawing.Point(3, 99);
            this.gb_balanceInfo.Name = "gb_balanceInfo";
            this.gb_balanceInfo.Size = new System.Drawing.Size(680, 207);
            this.gb_balanceInfo.TabIndex = 1;
            this.gb_balanceInfo.TabStop = false;
            this.gb_balanceInfo.Text = "银行余额信息";
            // 
            // b_clear
            // 
            this.b_clear.BackColor = System.Drawing.SystemColors.Control;
            this.b_clear.Location = new System.Drawing.Point(46, 63);
            this.b_clear.Name = "b_clear";
            this.b_clear.Size = new System.Drawing.Size(63, 23);
            this.b_clear.TabIndex = 4;
            this.b_clear.Text = "隐藏";
            this.b_clear.UseVisualStyleBackColor = false;
            this.b_clear.Visible = false;
            this.b_clear.Click += new System.EventHandler(this.b_clear_Click);
            // 
            // l_BankBalance_Value
            // 
            this.l_BankBalance_Value.AutoSize = true;
            this.l_BankBalance_Value.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_BankBalance_Value.ForeColor = System.Drawing.Color.Red;
            this.l_BankBalance_Value.Location = new System.Drawing.Point(105, 37);
            this.l_BankBalance_Value.Name = "l_BankBalance_Value";
            this.l_BankBalance_Value.Size = new System.Drawing.Size(0, 15);
            this.l_BankBalance_Value.TabIndex = 3;
            this.l_BankBalance_Value.TextChanged += new System.EventHandler(this.l_BankBalance_Value_TextChanged);
            // 
            // l_BankBalance
            // 
            this.l_BankBalance.AutoSize = true;
            this.l_BankBalance.Location = new System.Drawing.Point(44, 37);
            this.l_BankBalance.Name = "l_BankBalance";
            this.l_BankBalance.Size = new System.Drawing.Size(59, 12);
            this.l_BankBalance.TabIndex = 2;
            this.l_BankBalance.Text = "银行余额:";
            this.l_BankBalance.Visible = false;
            // 
            // l_BankAccount
            // 
            this.l_BankAccount.AutoSize = true;
            this.l_BankAccount.Location = new System.Drawing.Point(44, 17);
            this.l_BankAccount.Name = "l_BankAccount";
            this.l_BankAccount.Size = new System.Drawing.Size(59, 12);
            this.l_BankAccount.TabIndex = 0;
            this.l_BankAccount.Text = "银行账户:";
            this.l_BankAccount.Visible = false;
            // 
            // l_BankAccount_Value
            // 
            this.l_BankAccount_Value.AutoSize = true;
            this.l_BankAccount_Value.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_BankAccount_Value.Location = new System.Drawing.Point(105, 17);
            this.l_BankAccount_Value.Name = "l_BankAccount_Value";
            this.l_BankAccount_Value.Size = new System.Drawing.Size(0, 15);
            this.l_BankAccount_Value.TabIndex = 1;
            this.l_BankAccount_Value.Visible = false;
            // 
            // gb_balanceQuery
            // 
            this.gb_balanceQuery.Controls.Add(this.l_pwd_notice1);
            this.gb_balanceQuery.Controls.Add(this.l_notice_1);
            this.gb_balanceQuery.Controls.Add(this.pb_refresh_banckinfo1);
            this.gb_balanceQuery.Controls.Add(this.btn_queryBalance);
            this.gb_balanceQuery.Controls.Add(this.tb_password);
            this.gb_balanceQuery.Controls.Add(this.cb_bankinfo_1);
            this.gb_balanceQuery.Controls.Add(this.l_fundPassword);
            this.gb_balanceQuery.Controls.Add(this.l_bank);
            this.gb_balanceQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_balanceQuery.Location = new System.Drawing.Point(3, 3);
            this.gb_balanceQuery.Name = "gb_balanceQuery";
            this.gb_balanceQuery.Size = new System.Drawing.Size(680, 96);
            this.gb_balanceQuery.TabIndex = 0;
            this.gb_balanceQuery.TabStop = false;
            this.gb_balanceQuery.Text = "银行余额查询";
            // 
            // l_pwd_notice1
            // 
            this.l_pwd_notice1.AutoSize = true;
            this.l_pwd_notice1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_pwd_notice1.ForeColor = System.Drawing.Color.Red;
            this.l_pwd_notice1.Location = new System.Drawing.Point(214, 42);
            this.l_pwd_notice1.Name = "l_pwd_notice1";
            this.l_pwd_notice1.Size = new System.Drawing.Size(0, 12);
            this.l_pwd_notice1.TabIndex = 14;
            // 
            // l_notice_1
            // 
            this.l_notice_1.AutoSize = true;
            this.l_notice_1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_notice_1.ForeColor = System.Drawing.Color.Red;
            this.l_notice_1.Location = new System.Drawing.Point(131, 68);
            this.l_notice_1.Name = "l_notice_1";
            this.l_notice_1.Size = new System.Drawing.Size(0, 12);
            this.l_notice_1.TabIndex = 13;
            // 
            // pb_refresh_banckinfo1
            // 
            this.pb_refresh_banckinfo1.Location = new System.Drawing.Point(208, 15);
            this.pb_refresh_banckinfo1.Name = "pb_refresh_banckinfo1";
            this.pb_refresh_banckinfo1.Size = new System.Drawing.Size(18, 15);
            this.pb_refresh_banckinfo1.TabIndex = 12;
            this.pb_refresh_banckinfo1.TabStop = false;
            this.pb_refresh_banckinfo1.Click += new System.EventHandler(this.pb_refresh_banckinfo_Click);
            // 
            // btn_queryBalance
            // 
            this.btn_queryBalance.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_queryBalance.Location = new System.Drawing.Point(46, 63);
            this.btn_queryBalance.Name = "btn_queryBalance";
            this.btn_queryBalance.Size = new System.Drawing.Size(41, 23);
            this.btn_queryBalance.TabIndex = 4;
            this.btn_queryBalance.Text = "查询余额";
            this.btn_queryBalance.UseVisualStyleBackColor = true;
            this.btn_queryBalance.Click += new System.EventHandler(this.btn_queryBalance_Click);
            // 
            // tb_password
            // 
            this.tb_password.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_password.Location = new System.Drawing.Point(99, 39);
            this.tb_password.MaxLength = 6;
            this.tb_password.Name = "tb_password";
            this.tb_password.PasswordChar = '*';
            this.tb_password.Size = new System.Drawing.Size(109, 21);
            this.tb_password.TabIndex = 3;
            this.tb_password.UseSystemPasswordChar = true;
            this.tb_password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_password_KeyPress);
            // 
            // cb_bankinfo_1
            // 
            this.cb_bankinfo_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_bankinfo_1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_bankinfo_1.FormattingEnabled = true;
            this.cb_bankinfo_1.Location = new System.Drawing.Point(99, 14);
            this.cb_bankinfo_1.Name = "cb_bankinfo_1";
            this.cb_bankinfo_1.Size = new System.Drawing.Size(109, 20);
            this.cb_bankinfo_1.TabIndex = 2;
            this.cb_bankinfo_1.SelectedIndexChanged += new System.EventHandler(this.cb_bankinfo_1_SelectedIndexChanged);
            // 
            // l_fundPassword
            // 
            this.l_fundPassword.AutoSize = true;
            this.l_fundPassword.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_fundPassword.Location = new System.Drawing.Point(44, 42);
            this.l_fundPassword.Name = "l_fundPassword";
            this.l_fundPassword.Size = new System.Drawing.Size(59, 12);
            this.l_fundPassword.TabIndex = 1;
            this.l_fundPassword.Text = "资金密码:";
            // 
            // l_bank
            // 
            this.l_bank.AutoSize = true;
            this.l_bank.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_bank.Location = new System.Drawing.Point(44, 19);
            this.l_bank.Name = "l_bank";
            this.l_bank.Size = new System.Drawing.Size(59, 12);
            this.l_bank.TabIndex = 0;
            this.l_bank.Text = "选择银行:";
            // 
            // tp_change_moneyPsw
            // 
            this.tp_change_moneyPsw.Controls.Add(this.gb_main);
            this.tp_change_moneyPsw.Location = new System.Drawing.Point(4, 27);
            this.tp_change_moneyPsw.Name = "tp_change_moneyPsw";
            this.tp_change_moneyPsw.Padding = new System.Windows.Forms.Padding(3);
            this.tp_change_moneyPsw.Size = new System.Drawing.Size(686, 309);
            this.tp_change_moneyPsw.TabIndex = 3;
            this.tp_change_moneyPsw.Text = "修改资金密码";
            this.tp_change_moneyPsw.UseVisualStyleBackColor = true;
            // 
            // gb_main
            // 
            this.gb_main.Controls.Add(this.l_psw_notice3);
            this.gb_main.Controls.Add(this.btn_chonzhi);
            this.gb_main.Controls.Add(this.btn_submit);
            this.gb_main.Controls.Add(this.tb_old_pw);
            this.gb_main.Controls.Add(this.l_renew_pw);
            this.gb_main.Controls.Add(this.l_oldpw);
            this.gb_main.Controls.Add(this.tb_new_pw);
            this.gb_main.Controls.Add(this.l_new_pw);
            this.gb_main.Controls.Add(this.tb_renew_pw);
            this.gb_main.Location = new System.Drawing.Point(3, 3);
            this.gb_main.Name = "gb_main";
            this.gb_main.Size = new System.Drawing.Size(371, 212);
            this.gb_main.TabIndex = 0;
            this.gb_main.TabStop = false;
            this.gb_main.Text = "修改密码";
            // 
            // l_psw_notice3
            // 
            this.l_psw_notice3.AutoSize = true;
            this.l_psw_notice3.Location = new System.Drawing.Point(216, 26);
            this.l_psw_notice3.Name = "l_psw_notice3";
            this.l_psw_notice3.Size = new System.Drawing.Size(0, 12);
            this.l_psw_notice3.TabIndex = 34;
            // 
            // btn_chonzhi
            // 
            this.btn_chonzhi.Location = new System.Drawing.Point(130, 125);
            this.btn_chonzhi.Name = "btn_chonzhi";
            this.btn_chonzhi.Size = new System.Drawing.Size(55, 23);
            this.btn_chonzhi.TabIndex = 33;
            this.btn_chonzhi.Text = "重置";
            this.btn_chonzhi.UseVisualStyleBackColor = true;
            this.btn_chonzhi.Click += new System.EventHandler(this.btn_chonzhi_Click);
            // 
            // btn_submit
            // 
            this.btn_submit.Location = new System.Drawing.Point(27, 125);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(58, 23);
            this.btn_submit.TabIndex = 32;
            this.btn_submit.Text = "确认";
            this.btn_submit.UseVisualStyleBackColor = true;
            this.btn_submit.Click += new System.EventHandler(this.b_submit_Click);
            // 
            // tb_old_pw
            // 
            this.tb_old_pw.Location = new System.Drawing.Point(85, 21);
            this.tb_old_pw.MaxLength = 6;
            this.tb_old_pw.Name = "tb_old_pw";
            this.tb_old_pw.PasswordChar = '*';
            this.tb_old_pw.Size = new System.Drawing.Size(100, 21);
            this.tb_old_pw.TabIndex = 29;
            // 
            // l_renew_pw
            // 
            this.l_renew_pw.AutoSize = true;
            this.l_renew_pw.BackColor = System.Drawing.Color.Transparent;
            this.l_renew_pw.Location = new System.Drawing.Point(8, 77);
            this.l_renew_pw.Name = "l_renew_pw";
            this.l_renew_pw.Size = new System.Drawing.Size(77, 12);
            this.l_renew_pw.TabIndex = 28;
            this.l_renew_pw.Text = "重复新密码：";
            // 
            // l_oldpw
            // 
            this.l_oldpw.AutoSize = true;
            this.l_oldpw.BackColor = System.Drawing.Color.Transparent;
            this.l_oldpw.Location = new System.Drawing.Point(32, 24);
            this.l_oldpw.Name = "l_oldpw";
            this.l_oldpw.Size = new System.Drawing.Size(53, 12);
            this.l_oldpw.TabIndex = 26;
            this.l_oldpw.Text = "原密码：";
            // 
            // tb_new_pw
            // 
            this.tb_new_pw.Location = new System.Drawing.Point(85, 48);
            this.tb_new_pw.MaxLength = 6;
            this.tb_new_pw.Name = "tb_new_pw";
            this.tb_new_pw.PasswordChar = '*';
            this.tb_new_pw.Size = new System.Drawing.Size(100, 21);
            this.tb_new_pw.TabIndex = 30;
            this.tb_new_pw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_new_pw_KeyPress);
            // 
            // l_new_pw
            // 
            this.l_new_pw.AutoSize = true;
            this.l_new_pw.BackColor = System.Drawing.Color.Transparent;
            this.l_new_pw.Location = new System.Drawing.Point(32, 51);
            this.l_new_pw.Name = "l_new_pw";
            this.l_new_pw.Size = new System.Drawing.Size(53, 12);
            this.l_new_pw.TabIndex = 27;
            this.l_new_pw.Text = "新密码：";
            // 
            // tb_renew_pw
            // 
            this.tb_renew_pw.Location = new System.Drawing.Point(85, 74);
            this.tb_renew_pw.MaxLength = 6;
            this.tb_renew_pw.Name = "tb_renew_pw";
            this.tb_renew_pw.PasswordChar = '*';
            this.tb_renew_pw.Size = new System.Drawing.Size(100, 21);
            this.tb_renew_pw.TabIndex = 31;
            this.tb_renew_pw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_renew_pw_KeyPress);
            // 
            // tp_forget_moneyPsw
            // 
            this.tp_forget_moneyPsw.Controls.Add(this.groupBox1);
            this.tp_forget_moneyPsw.Location = new System.Drawing.Point(4, 27);
            this.tp_forget_moneyPsw.Name = "tp_forget_moneyPsw";
            this.tp_forget_moneyPsw.Padding = new System.Windows.Forms.Padding(3);
            this.tp_forget_moneyPsw.Size = new System.Drawing.Size(686, 309);
            this.tp_forget_moneyPsw.TabIndex = 4;
            this.tp_forget_moneyPsw.Text = "忘记资金密码";
            this.tp_forget_moneyPsw.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bnSmsCheck);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.bnFundReSet);
            this.groupBox1.Controls.Add(this.bnDone);
            this.groupBox1.Controls.Add(this.textNewPwd);
            this.groupBox1.Controls.Add(this.labSmsCheck);
            this.groupBox1.Controls.Add(this.labNewPwd);
            this.groupBox1.Controls.Add(this.textRePwd);
            this.groupBox1.Controls.Add(this.labRePwd);
            this.groupBox1.Controls.Add(this.textSmsCheck);
            this.groupBox1.Controls.Add(this.loadingCircleFundPwd);
            this.groupBox1.Location = new System.Drawing.Point(25, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(363, 169);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "重置资金密码";
            // 
            // bnSmsCheck
            // 
            this.bnSmsCheck.Location = new System.Drawing.Point(235, 82);
            this.bnSmsCheck.Name = "bnSmsCheck";
            this.bnSmsCheck.Size = new System.Drawing.Size(110, 23);
            this.bnSmsCheck.TabIndex = 44;
            this.bnSmsCheck.Text = "获取手机校验码";
            this.bnSmsCheck.UseVisualStyleBackColor = true;
            this.bnSmsCheck.Click += new System.EventHandler(this.bnSmsCheck_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(214, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 43;
            // 
            // bnFundReSet
            // 
            this.bnFundReSet.Location = new System.Drawing.Point(159, 126);
            this.bnFundReSet.Name = "bnFundReSet";
            this.bnFundReSet.Size = new System.Drawing.Size(55, 23);
            this.bnFundReSet.TabIndex = 42;
            this.bnFundReSet.Text = "重置";
            this.bnFundReSet.UseVisualStyleBackColor = true;
            this.bnFundReSet.Click += new System.EventHandler(this.bnFundReSet_Click);
            // 
            // bnDone
            // 
            this.bnDone.Enabled = false;
            this.bnDone.Location = new System.Drawing.Point(95, 126);
            this.bnDone.Name = "bnDone";
            this.bnDone.Size = new System.Drawing.Size(58, 23);
            this.bnDone.TabIndex = 41;
            this.bnDone.Text = "确认";
            this.bnDone.UseVisualStyleBackColor = true;
            this.bnDone.Click += new System.EventHandler(this.bnDone_Click);
            // 
            // textNewPwd
            // 
            this.textNewPwd.Location = new System.Drawing.Point(120, 27);
            this.textNewPwd.MaxLength = 6;
            this.textNewPwd.Name = "textNewPwd";
            this.textNewPwd.PasswordChar = '*';
            this.textNewPwd.Size = new System.Drawing.Size(100, 21);
            this.textNewPwd.TabIndex = 38;
            this.textNewPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNewPwd_KeyPress);
            // 
            // labSmsCheck
            // 
            this.labSmsCheck.AutoSize = true;
            this.labSmsCheck.BackColor = System.Drawing.Color.Transparent;
            this.labSmsCheck.Location = new System.Drawing.Point(41, 83);
            this.labSmsCheck.Name = "labSmsCheck";
            this.labSmsCheck.Size = new System.Drawing.Size(77, 12);
            this.labSmsCheck.TabIndex = 37;
            this.labSmsCheck.Text = "手机校验码：";
            // 
            // labNewPwd
            // 
            this.labNewPwd.AutoSize = true;
            this.labNewPwd.BackColor = System.Drawing.Color.Transparent;
            this.labNewPwd.Location = new System.Drawing.Point(41, 30);
            this.labNewPwd.Name = "labNewPwd";
            this.labNewPwd.Size = new System.Drawing.Size(77, 12);
            this.labNewPwd.TabIndex = 35;
            this.labNewPwd.Text = "新资金密码：";
            // 
            // textRePwd
            // 
            this.textRePwd.Location = new System.Drawing.Point(120, 57);
            this.textRePwd.MaxLength = 6;
            this.textRePwd.Name = "textRePwd";
            this.textRePwd.PasswordChar = '*';
            this.textRePwd.Size = new System.Drawing.Size(100, 21);
            this.textRePwd.TabIndex = 39;
            this.textRePwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNewPwd_KeyPress);
            // 
            // labRePwd
            // 
            this.labRePwd.AutoSize = true;
            this.labRePwd.BackColor = System.Drawing.Color.Transparent;
            this.labRePwd.Location = new System.Drawing.Point(29, 57);
            this.labRePwd.Name = "labRePwd";
            this.labRePwd.Size = new System.Drawing.Size(89, 12);
            this.labRePwd.TabIndex = 36;
            this.labRePwd.Text = "确认资金密码：";
            // 
            // textSmsCheck
            // 
            this.textSmsCheck.Location = new System.Drawing.Point(120, 84);
            this.textSmsCheck.MaxLength = 6;
            this.textSmsCheck.Name = "textSmsCheck";
            this.textSmsCheck.Size = new System.Drawing.Size(100, 21);
            this.textSmsCheck.TabIndex = 40;
            // 
            // loadingCircleFundPwd
            // 
            this.loadingCircleFundPwd.Active = true;
            this.loadingCircleFundPwd.Color = System.Drawing.Color.DarkGray;
            this.loadingCircleFundPwd.InnerCircleRadius = 5;
            this.loadingCircleFundPwd.Location = new System.Drawing.Point(6, 13);
            this.loadingCircleFundPwd.Name = "loadingCircleFundPwd";
            this.loadingCircleFundPwd.NumberSpoke = 12;
            this.loadingCircleFundPwd.OuterCircleRadius = 11;
            this.loadingCircleFundPwd.RotationSpeed = 100;
            this.loadingCircleFundPwd.Size = new System.Drawing.Size(357, 150);
            this.loadingCircleFundPwd.SpokeThickness = 2;
            this.loadingCircleFundPwd.StylePreset = ToolsLibrary.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircleFundPwd.TabIndex = 45;
            this.loadingCircleFundPwd.Visible = false;
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // ss_status
            // 
            this.ss_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.info,
            this.tss_service,
            this.tss_service_value,
            this.tssl_account,
            this.tssl_account_value,
            this.tssl_connect});
            this.ss_status.Location = new System.Drawing.Point(0, 340);
            this.ss_status.Name = "ss_status";
            this.ss_status.Size = new System.Drawing.Size(694, 22);
            this.ss_status.TabIndex = 1;
            this.ss_status.Text = "statusStrip1";
            this.ss_status.Resize += new System.EventHandler(this.statusInfo_Resize);
            // 
            // info
            // 
            this.info.AutoSize = false;
            this.info.ForeColor = System.Drawing.SystemColors.ControlText;
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(100, 17);
            this.info.Text = "信息提示";
            this.info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tss_service
            // 
            this.tss_service.Name = "tss_service";
            this.tss_service.Size = new System.Drawing.Size(68, 17);
            this.tss_service.Text = "交易环境：";
            // 
            // tss_service_value
            // 
            this.tss_service_value.Name = "tss_service_value";
            this.tss_service_value.Size = new System.Drawing.Size(32, 17);
            this.tss_service_value.Text = "XXX";
            // 
            // tssl_account
            // 
            this.tssl_account.Name = "tssl_account";
            this.tssl_account.Size = new System.Drawing.Size(92, 17);
            this.tssl_account.Text = "      登陆账号：";
            // 
            // tssl_account_value
            // 
            this.tssl_account_value.Name = "tssl_account_value";
            this.tssl_account_value.Size = new System.Drawing.Size(40, 17);
            this.tssl_account_value.Text = "XXX  ";
            // 
            // tssl_connect
            // 
            this.tssl_connect.BackColor = System.Drawing.Color.Lime;
            this.tssl_connect.Name = "tssl_connect";
            this.tssl_connect.Size = new System.Drawing.Size(32, 17);
            this.tssl_connect.Text = "连接";
            this.tssl_connect.Click += new System.EventHandler(this.tssl_connect_Click);
            // 
            // cms_links
            // 
            this.cms_links.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tscbMultiServerList});
            this.cms_links.Name = "contextMenuStripMultiServer";
            this.cms_links.Size = new System.Drawing.Size(182, 33);
            // 
            // tscbMultiServerList
            // 
            this.tscbMultiServerList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbMultiServerList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tscbMultiServerList.Name = "tscbMultiServerList";
            this.tscbMultiServerList.Size = new System.Drawing.Size(121, 25);
            // 
            // SmsTimer
            // 
            this.SmsTimer.Interval = 1000;
            this.SmsTimer.Tick += new System.EventHandler(this.SmsTimer_Tick);
            // 
            // MoneyInOut_Client
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 362);
            this.Controls.Add(this.tc_MoneyInOut);
            this.Controls.Add(this.ss_status);
            this.Name = "MoneyInOut_Client";
            this.Text = "出入金合计管理";
            this.Load += new System.EventHandler(this.MoneyInOut_Client_Load);
            this.ParentChanged += new System.EventHandler(this.MoneyInOut_Client_ParentChanged);
            this.Shown += new System.EventHandler(this.MoneyInOut_Client_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MoneyInOut_Client_FormClosing);
            this.tc_MoneyInOut.ResumeLayout(false);
            this.tp_money_inout.ResumeLayout(false);
            this.gb_marketMoneyInfo.ResumeLayout(false);
            this.cms_view.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_marketfunds_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_marketfunds_1)).EndInit();
            this.gb_moneyInOutOperate.ResumeLayout(false);
            this.gb_moneyInOutOperate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_refresh_banckinfo)).EndInit();
            this.tp_inout_query.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_moneyinout_query)).EndInit();
            this.p_notice.ResumeLayout(false);
            this.p_notice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bn_viewtool)).EndInit();
            this.bn_viewtool.ResumeLayout(false);
            this.bn_viewtool.PerformLayout();
            this.p_tool.ResumeLayout(false);
            this.p_tool.PerformLayout();
            this.tp_bankmoney_query.ResumeLayout(false);
            this.gb_balanceInfo.ResumeLayout(false);
            this.gb_balanceInfo.PerformLayout();
            this.gb_balanceQuery.ResumeLayout(false);
            this.gb_balanceQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_refresh_banckinfo1)).EndInit();
            this.tp_change_moneyPsw.ResumeLayout(false);
            this.gb_main.ResumeLayout(false);
            this.gb_main.PerformLayout();
            this.tp_forget_moneyPsw.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ss_status.ResumeLayout(false);
            this.ss_status.PerformLayout();
            this.cms_links.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tc_MoneyInOut;
        private System.Windows.Forms.TabPage tp_money_inout;
        private System.Windows.Forms.TabPage tp_inout_query;
        private System.Windows.Forms.TabPage tp_bankmoney_query;
        private System.Windows.Forms.GroupBox gb_moneyInOutOperate;
        private System.Windows.Forms.Label l_transferType;
        private System.Windows.Forms.ComboBox cb_banckinfo;
        private System.Windows.Forms.Label l_selectBank;
        private System.Windows.Forms.ComboBox cb_inout_type;
        private System.Windows.Forms.TextBox tb_moneyPassword;
        private System.Windows.Forms.Label l_moneyPassword;
        private System.Windows.Forms.Label l_unit;
        private System.Windows.Forms.TextBox tb_money;
        private System.Windows.Forms.Label l_money;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.Button btn_inout_commit;
        private System.Windows.Forms.GroupBox gb_marketMoneyInfo;
        private System.Windows.Forms.Button btn_query;
        private System.Windows.Forms.DateTimePicker dtp_endTime;
        private System.Windows.Forms.Label l_toTime;
        private System.Windows.Forms.DateTimePicker dtp_startTime;
        private System.Windows.Forms.Label l_queryTime;
        private System.Windows.Forms.GroupBox gb_balanceQuery;
        private System.Windows.Forms.Button btn_queryBalance;
        private System.Windows.Forms.TextBox tb_password;
        private System.Windows.Forms.ComboBox cb_bankinfo_1;
        private System.Windows.Forms.Label l_fundPassword;
        private System.Windows.Forms.Label l_bank;
        private System.Windows.Forms.GroupBox gb_balanceInfo;
        private System.Windows.Forms.DataGridView dgv_marketfunds_1;
        private System.Windows.Forms.DataGridView dgv_marketfunds_2;
        private System.Windows.Forms.Panel p_tool;
        private System.Windows.Forms.DataGridView dgv_moneyinout_query;
        private System.Windows.Forms.Label l_BankBalance_Value;
        private System.Windows.Forms.Label l_BankBalance;
        private System.Windows.Forms.Label l_BankAccount_Value;
        private System.Windows.Forms.Label l_BankAccount;
        private System.Windows.Forms.PictureBox pb_refresh_banckinfo;
        private System.Windows.Forms.PictureBox pb_refresh_banckinfo1;
        private System.Windows.Forms.Label l_notice;
        private System.Windows.Forms.Label l_notice_1;
        private System.Windows.Forms.BindingNavigator bn_viewtool;
        private System.Windows.Forms.ToolStripButton bdn_firstpage;
        private System.Windows.Forms.ToolStripButton bdn_priviouspage;
        private System.Windows.Forms.ToolStripButton bdn_nextpage;
        private System.Windows.Forms.ToolStripButton bdn_lastpage;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripLabel bn_l_CurPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel bdn_TotalPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripLabel bn_l_TotalNum;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tscb_PageSize;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label l_pwd_notice;
        private System.Windows.Forms.Label l_pwd_notice1;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Panel p_notice;
        private System.Windows.Forms.Label l_inmoney_total;
        private System.Windows.Forms.Label l_outmoney_total;
        private System.Windows.Forms.Label l_inmoney_total_value;
        private System.Windows.Forms.Label l_outmoney_total_value;
        private System.Windows.Forms.ContextMenuStrip cms_view;
        private System.Windows.Forms.ToolStripMenuItem tsmi_refresh;
        private System.Windows.Forms.Button b_clear;
        private System.Windows.Forms.TabPage tp_change_moneyPsw;
        private System.Windows.Forms.GroupBox gb_main;
        private System.Windows.Forms.Button btn_chonzhi;
        private System.Windows.Forms.Button btn_submit;
        private System.Windows.Forms.TextBox tb_old_pw;
        private System.Windows.Forms.Label l_renew_pw;
        private System.Windows.Forms.Label l_oldpw;
        private System.Windows.Forms.TextBox tb_new_pw;
        private System.Windows.Forms.Label l_new_pw;
        private System.Windows.Forms.TextBox tb_renew_pw;
        private System.Windows.Forms.StatusStrip ss_status;
        private System.Windows.Forms.ToolStripStatusLabel tssl_account;
        private System.Windows.Forms.ToolStripStatusLabel tssl_account_value;
        private System.Windows.Forms.ToolStripStatusLabel tss_service;
        private System.Windows.Forms.ToolStripStatusLabel tss_service_value;
        private System.Windows.Forms.ToolStripStatusLabel tssl_connect;
        private System.Windows.Forms.ContextMenuStrip cms_links;
        private System.Windows.Forms.ToolStripComboBox tscbMultiServerList;
        private System.Windows.Forms.Label l_psw_notice3;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label l_ts;
        private System.Windows.Forms.TabPage tp_forget_moneyPsw;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bnFundReSet;
        private System.Windows.Forms.Button bnDone;
        private System.Windows.Forms.TextBox textNewPwd;
        private System.Windows.Forms.Label labSmsCheck;
        private System.Windows.Forms.Label labNewPwd;
        private System.Windows.Forms.TextBox textRePwd;
        private System.Windows.Forms.Label labRePwd;
        private System.Windows.Forms.TextBox textSmsCheck;
        private System.Windows.Forms.Button bnSmsCheck;
        private System.Windows.Forms.Timer SmsTimer;
        private ToolsLibrary.LoadingCircle loadingCircleFundPwd;
        private System.Windows.Forms.ToolStripStatusLabel info;
    }
}
