namespace MessagePlugin
{
    partial class BulletinForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rb_effectBulletin = new System.Windows.Forms.RadioButton();
            this.rb_expiryBulletin = new System.Windows.Forms.RadioButton();
            this.p_tool = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_title = new System.Windows.Forms.TextBox();
            this.lb_title1 = new System.Windows.Forms.Label();
            this.lb_sendtime1 = new System.Windows.Forms.Label();
            this.dTP_expiry_EndTime = new System.Windows.Forms.DateTimePicker();
            this.dTP_send_StartTime = new System.Windows.Forms.DateTimePicker();
            this.lb1 = new System.Windows.Forms.Label();
            this.lb_expery_endtime = new System.Windows.Forms.Label();
            this.dTP_send_EndTime = new System.Windows.Forms.DateTimePicker();
            this.lb_expery_begintime = new System.Windows.Forms.Label();
            this.dTP_expiry_StartTime = new System.Windows.Forms.DateTimePicker();
            this.btn_query = new System.Windows.Forms.Button();
            this.btn_reset = new System.Windows.Forms.Button();
            this.dgv_main = new System.Windows.Forms.DataGridView();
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
            this.bdn_PageSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.p_main = new System.Windows.Forms.Panel();
            this.timer_show = new System.Windows.Forms.Timer(this.components);
            this.ss_status = new System.Windows.Forms.StatusStrip();
            this.tss_service = new System.Windows.Forms.ToolStripStatusLabel();
            this.tss_service_value = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_account = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_account_value = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_connect = new System.Windows.Forms.ToolStripStatusLabel();
            this.cms_links = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tscbMultiServerList = new System.Windows.Forms.ToolStripComboBox();
            this.info = new System.Windows.Forms.ToolStripStatusLabel();
            this.p_tool.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bn_viewtool)).BeginInit();
            this.bn_viewtool.SuspendLayout();
            this.p_main.SuspendLayout();
            this.ss_status.SuspendLayout();
            this.cms_links.SuspendLayout();
            this.SuspendLayout();
            // 
            // rb_effectBulletin
            // 
            this.rb_effectBulletin.AutoSize = true;
            this.rb_effectBulletin.Location = new System.Drawing.Point(95, 9);
            this.rb_effectBulletin.Name = "rb_effectBulletin";
            this.rb_effectBulletin.Size = new System.Drawing.Size(71, 16);
            this.rb_effectBulletin.TabIndex = 0;
            this.rb_effectBulletin.Text = "有效公告";
            this.rb_effectBulletin.UseVisualStyleBackColor = true;
            this.rb_effectBulletin.CheckedChanged += new System.EventHandler(this.rb_effectBulletin_CheckedChanged);
            // 
            // rb_expiryBulletin
            // 
            this.rb_expiryBulletin.AutoSize = true;
            this.rb_expiryBulletin.Location = new System.Drawing.Point(210, 9);
            this.rb_expiryBulletin.Name = "rb_expiryBulletin";
            this.rb_expiryBulletin.Size = new System.Drawing.Size(71, 16);
            this.rb_expiryBulletin.TabIndex = 1;
            this.rb_expiryBulletin.TabStop = true;
            this.rb_expiryBulletin.Text = "过期公告";
            this.rb_expiryBulletin.UseVisualStyleBackColor = true;
            this.rb_expiryBulletin.CheckedChanged += new System.EventHandler(this.rb_expiryBulletinChanged);
            // 
            // p_tool
            // 
            this.p_tool.BackColor = System.Drawing.SystemColors.Control;
            this.p_tool.Controls.Add(this.groupBox1);
            this.p_tool.Controls.Add(this.btn_query);
            this.p_tool.Controls.Add(this.btn_reset);
            this.p_tool.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_tool.Location = new System.Drawing.Point(0, 0);
            this.p_tool.Name = "p_tool";
            this.p_tool.Size = new System.Drawing.Size(1284, 137);
            this.p_tool.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tb_title);
            this.groupBox1.Controls.Add(this.rb_expiryBulletin);
            this.groupBox1.Controls.Add(this.rb_effectBulletin);
            this.groupBox1.Controls.Add(this.lb_title1);
            this.groupBox1.Controls.Add(this.lb_sendtime1);
            this.groupBox1.Controls.Add(this.dTP_expiry_EndTime);
            this.groupBox1.Controls.Add(this.dTP_send_StartTime);
            this.groupBox1.Controls.Add(this.lb1);
            this.groupBox1.Controls.Add(this.lb_expery_endtime);
            this.groupBox1.Controls.Add(this.dTP_send_EndTime);
            this.groupBox1.Controls.Add(this.lb_expery_begintime);
            this.groupBox1.Controls.Add(this.dTP_expiry_StartTime);
            this.groupBox1.Location = new System.Drawing.Point(12, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1260, 97);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            //
            //tb_title
            //
            this.tb_title.Location = new System.Drawing.Point(95, 37);
            this.tb_title.Name = "tb_title";
            this.tb_title.Size = new System.Drawing.Size(226, 21);
            this.tb_title.TabIndex = 1;
            // 
            // lb_title1
            // 
            this.lb_title1.AutoSize = true;
            this.lb_title1.Location = new System.Drawing.Point(39, 40);
            this.lb_title1.Name = "lb_title1";
            this.lb_title1.Size = new System.Drawing.Size(41, 12);
            this.lb_title1.TabIndex = 0;
            this.lb_title1.Text = "主题：";
            // 
            // lb_sendtime1
            // 
            this.lb_sendtime1.AutoSize = true;
            this.lb_sendtime1.Location = new System.Drawing.Point(15, 71);
            this.lb_sendtime1.Name = "lb_sendtime1";
            this.lb_sendtime1.Size = new System.Drawing.Size(77, 12);
            this.lb_sendtime1.TabIndex = 2;
            this.lb_sendtime1.Text = "发布时间：从";
            // 
            // dTP_expiry_EndTime
            // 
            this.dTP_expiry_EndTime.Checked = false;
            this.dTP_expiry_EndTime.CustomFormat = "yyyy-MM-dd";
            this.dTP_expiry_EndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTP_expiry_EndTime.Location = new System.Drawing.Point(547, 67);
            this.dTP_expiry_EndTime.Name = "dTP_expiry_EndTime";
            this.dTP_expiry_EndTime.ShowCheckBox = true;
            this.dTP_expiry_EndTime.Size = new System.Drawing.Size(102, 21);
            this.dTP_expiry_EndTime.TabIndex = 8;
            // 
            // dTP_send_StartTime
            // 
            this.dTP_send_StartTime.Checked = false;
            this.dTP_send_StartTime.CustomFormat = "yyyy-MM-dd";
            this.dTP_send_StartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTP_send_StartTime.Location = new System.Drawing.Point(95, 67);
            this.dTP_send_StartTime.Name = "dTP_send_StartTime";
            this.dTP_send_StartTime.ShowCheckBox = true;
            this.dTP_send_StartTime.Size = new System.Drawing.Size(97, 21);
            this.dTP_send_StartTime.TabIndex = 0;
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Location = new System.Drawing.Point(198, 71);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(17, 12);
            this.lb1.TabIndex = 3;
            this.lb1.Text = "到";
            // 
            // lb_expery_endtime
            // 
            this.lb_expery_endtime.AutoSize = true;
            this.lb_expery_endtime.Location = new System.Drawing.Point(522, 71);
            this.lb_expery_endtime.Name = "lb_expery_endtime";
            this.lb_expery_endtime.Size = new System.Drawing.Size(17, 12);
            this.lb_expery_endtime.TabIndex = 7;
            this.lb_expery_endtime.Text = "到";
            // 
            // dTP_send_EndTime
            // 
            this.dTP_send_EndTime.Checked = false;
            this.dTP_send_EndTime.CustomFormat = "yyyy-MM-dd";
            this.dTP_send_EndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTP_send_EndTime.Location = new System.Drawing.Point(223, 67);
            this.dTP_send_EndTime.Name = "dTP_send_EndTime";
            this.dTP_send_EndTime.ShowCheckBox = true;
            this.dTP_send_EndTime.Size = new System.Drawing.Size(98, 21);
            this.dTP_send_EndTime.TabIndex = 4;
            // 
            // lb_expery_begintime
            // 
            this.lb_expery_begintime.AutoSize = true;
            this.lb_expery_begintime.Location = new System.Drawing.Point(342, 71);
            this.lb_expery_begintime.Name = "lb_expery_begintime";
            this.lb_expery_begintime.Size = new System.Drawing.Size(77, 12);
            this.lb_expery_begintime.TabIndex = 5;
            this.lb_expery_begintime.Text = "失效时间：从";
            // 
            // dTP_expiry_StartTime
            // 
            this.dTP_expiry_StartTime.Checked = false;
            this.dTP_expiry_StartTime.CustomFormat = "yyyy-MM-dd";
            this.dTP_expiry_StartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTP_expiry_StartTime.Location = new System.Drawing.Point(422, 67);
            this.dTP_expiry_StartTime.Name = "dTP_expiry_StartTime";
            this.dTP_expiry_StartTime.ShowCheckBox = true;
            this.dTP_expiry_StartTime.Size = new System.Drawing.Size(98, 21);
            this.dTP_expiry_StartTime.TabIndex = 6;
            // 
            // btn_query
            // 
            this.btn_query.Location = new System.Drawing.Point(107, 103);
            this.btn_query.Name = "btn_query";
            this.btn_query.Size = new System.Drawing.Size(41, 23);
            this.btn_query.TabIndex = 9;
            this.btn_query.Text = "查询";
            this.btn_query.UseVisualStyleBackColor = true;
            this.btn_query.Click += new System.EventHandler(this.btn_query_Click);
            // 
            // btn_reset
            // 
            this.btn_reset.Location = new System.Drawing.Point(197, 102);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(41, 23);
            this.btn_reset.TabIndex = 10;
            this.btn_reset.Text = "重置";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // dgv_main
            // 
            this.dgv_main.AllowUserToAddRows = false;
            this.dgv_main.AllowUserToDeleteRows = false;
            this.dgv_main.AllowUserToResizeRows = false;
            this.dgv_main.BackgroundColor = System.Drawing.Color.White;
            this.dgv_main.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_main.Location = new System.Drawing.Point(0, 137);
            this.dgv_main.Name = "dgv_main";
            this.dgv_main.ReadOnly = true;
            this.dgv_main.RowTemplate.Height = 23;
            this.dgv_main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_main.Size = new System.Drawing.Size(1284, 549);
            this.dgv_main.TabIndex = 3;
            this.dgv_main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_main_CellDoubleClick);
            this.dgv_main.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_main_ColumnHeaderMouseClick);
            this.dgv_main.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_main_RowPostPaint);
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
            this.bdn_PageSize,
            this.toolStripLabel2,
            this.toolStripSeparator1});
            this.bn_viewtool.Location = new System.Drawing.Point(0, 686);
            this.bn_viewtool.MoveFirstItem = null;
            this.bn_viewtool.MoveLastItem = null;
            this.bn_viewtool.MoveNextItem = null;
            this.bn_viewtool.MovePreviousItem = null;
            this.bn_viewtool.Name = "bn_viewtool";
            this.bn_viewtool.PositionItem = null;
            this.bn_viewtool.Size = new System.Drawing.Size(1284, 26);
            this.bn_viewtool.TabIndex = 4;
            this.bn_viewtool.Text = "bindingNavigator1";
            // 
            // bdn_firstpage
            // 
            this.bdn_firstpage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_firstpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bdn_firstpage.Name = "bdn_firstpage";
            this.bdn_firstpage.Size = new System.Drawing.Size(36, 23);
            this.bdn_firstpage.Text = "首页";
            this.bdn_firstpage.ToolTipText = "首页";
            this.bdn_firstpage.Click += new System.EventHandler(this.bdn_firstpage_Click);
            // 
            // bdn_priviouspage
            // 
            this.bdn_priviouspage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_priviouspage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bdn_priviouspage.Name = "bdn_priviouspage";
            this.bdn_priviouspage.Size = new System.Drawing.Size(48, 23);
            this.bdn_priviouspage.Text = "上一页";
            this.bdn_priviouspage.ToolTipText = "上一页";
            this.bdn_priviouspage.Click += new System.EventHandler(this.bdn_priviouspage_Click);
            // 
            // bdn_nextpage
            // 
            this.bdn_nextpage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_nextpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bdn_nextpage.Name = "bdn_nextpage";
            this.bdn_nextpage.Size = new System.Drawing.Size(48, 23);
            this.bdn_nextpage.Text = "下一页";
            this.bdn_nextpage.ToolTipText = "下一页";
            this.bdn_nextpage.Click += new System.EventHandler(this.bdn_nextpage_Click);
            // 
            // bdn_lastpage
            // 
            this.bdn_lastpage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_lastpage.ImageTransparentColor = System.Drawing.Color.Blue;
            this.bdn_lastpage.Name = "bdn_lastpage";
            this.bdn_lastpage.Size = new System.Drawing.Size(36, 23);
            this.bdn_lastpage.Text = "尾页";
            this.bdn_lastpage.ToolTipText = "尾页";
            this.bdn_lastpage.Click += new System.EventHandler(this.bdn_lastpage_Click);
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 26);
            // 
            // bn_l_CurPage
            // 
            this.bn_l_CurPage.Name = "bn_l_CurPage";
            this.bn_l_CurPage.Size = new System.Drawing.Size(15, 23);
            this.bn_l_CurPage.Text = "1";
            this.bn_l_CurPage.ToolTipText = "当前页码";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(13, 23);
            this.toolStripLabel3.Text = "/";
            // 
            // bdn_TotalPage
            // 
            this.bdn_TotalPage.Name = "bdn_TotalPage";
            this.bdn_TotalPage.Size = new System.Drawing.Size(15, 23);
            this.bdn_TotalPage.Text = "1";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(20, 23);
            this.toolStripLabel4.Text = "页";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // bn_l_TotalNum
            // 
            this.bn_l_TotalNum.Name = "bn_l_TotalNum";
            this.bn_l_TotalNum.Size = new System.Drawing.Size(63, 23);
            this.bn_l_TotalNum.Text = "共0条记录";
            this.bn_l_TotalNum.ToolTipText = "共多少条条记录";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(32, 23);
            this.toolStripLabel1.Text = "每页";
            // 
            // bdn_PageSize
            // 
            this.bdn_PageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bdn_PageSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bdn_PageSize.Items.AddRange(new object[] {
            "5",
            "20",
            "50",
            "100"});
            this.bdn_PageSize.Name = "bdn_PageSize";
            this.bdn_PageSize.Size = new System.Drawing.Size(80, 26);
            this.bdn_PageSize.ToolTipText = "每页显示多少项";
            this.bdn_PageSize.SelectedIndexChanged += new System.EventHandler(this.bdn_PageSize_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(20, 23);
            this.toolStripLabel2.Text = "条";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // p_main
            // 
            this.p_main.Controls.Add(this.dgv_main);
            this.p_main.Controls.Add(this.p_tool);
            this.p_main.Controls.Add(this.bn_viewtool);
            this.p_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_main.Location = new System.Drawing.Point(0, 0);
            this.p_main.Name = "p_main";
            this.p_main.Size = new System.Drawing.Size(1284, 712);
            this.p_main.TabIndex = 5;
            // 
            // timer_show
            // 
            this.timer_show.Tick += new System.EventHandler(this.timer_show_Tick);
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
            this.ss_status.Location = new System.Drawing.Point(0, 712);
            this.ss_status.Name = "ss_status";
            this.ss_status.Size = new System.Drawing.Size(1284, 22);
            this.ss_status.TabIndex = 6;
            this.ss_status.Text = "statusStrip1";
            this.ss_status.Resize += new System.EventHandler(this.statusInfo_Resize);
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
            // info
            // 
            this.info.AutoSize = false;
            this.info.ForeColor = System.Drawing.SystemColors.ControlText;
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(100, 17);
            this.info.Text = "信息提示";
            this.info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BulletinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1284, 734);
            this.Controls.Add(this.p_main);
            this.Controls.Add(this.ss_status);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BulletinForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "公告";
            this.Load += new System.EventHandler(this.BulletinForm_Load);
            this.Shown += new System.EventHandler(this.BulletinForm_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BulletinForm_KeyPress);
            this.ParentChanged += new System.EventHandler(this.BulletinForm_ParentChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BulletinForm_FormClosing);
            this.p_tool.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bn_viewtool)).EndInit();
            this.bn_viewtool.ResumeLayout(false);
            this.bn_viewtool.PerformLayout();
            this.p_main.ResumeLayout(false);
            this.ss_status.ResumeLayout(false);
            this.ss_status.PerformLayout();
            this.cms_links.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rb_effectBulletin;
        private System.Windows.Forms.RadioButton rb_expiryBulletin;
        private System.Windows.Forms.Panel p_tool;
        private System.Windows.Forms.Label lb_sendtime1;
        private System.Windows.Forms.TextBox tb_title;
        private System.Windows.Forms.Label lb_title1;
        private System.Windows.Forms.DateTimePicker dTP_send_StartTime;
        private System.Windows.Forms.Button btn_query;
        private System.Windows.Forms.DateTimePicker dTP_expiry_EndTime;
        private System.Windows.Forms.Label lb_expery_endtime;
        private System.Windows.Forms.DateTimePicker dTP_expiry_StartTime;
        private System.Windows.Forms.Label lb_expery_begintime;
        private System.Windows.Forms.DateTimePicker dTP_send_EndTime;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.DataGridView dgv_main;
        private System.Windows.Forms.BindingNavigator bn_viewtool;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.Panel p_main;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox bdn_PageSize;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bdn_nextpage;
        private System.Windows.Forms.ToolStripButton bdn_lastpage;
        private System.Windows.Forms.ToolStripButton bdn_priviouspage;
        private System.Windows.Forms.ToolStripButton bdn_firstpage;
        private System.Windows.Forms.Timer timer_show;
        private System.Windows.Forms.ToolStripLabel bn_l_CurPage;
        private System.Windows.Forms.ToolStripLabel bn_l_TotalNum;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel bdn_TotalPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.StatusStrip ss_status;
        private System.Windows.Forms.ToolStripStatusLabel tss_service;
        private System.Windows.Forms.ToolStripStatusLabel tss_service_value;
        private System.Windows.Forms.ToolStripStatusLabel tssl_account;
        private System.Windows.Forms.ToolStripStatusLabel tssl_account_value;
        private System.Windows.Forms.ToolStripStatusLabel tssl_connect;
        private System.Windows.Forms.ContextMenuStrip cms_links;
        private System.Windows.Forms.ToolStripComboBox tscbMultiServerList;
        private System.Windows.Forms.ToolStripStatusLabel info;
    }
}
