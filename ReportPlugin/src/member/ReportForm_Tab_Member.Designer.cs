namespace ReportPlugin.member {
    partial class ReportForm_Tab_Member {

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabControlMemberReport = new System.Windows.Forms.TabControl();
            this.tabPageCloseOrder = new System.Windows.Forms.TabPage();
            this.rv_ClosePosition = new Microsoft.Reporting.WinForms.ReportViewer();
            this.p_Search_CloseOrder = new System.Windows.Forms.Panel();
            this.p_Loading_CloseOrder = new System.Windows.Forms.Panel();
            this.lc_Image_CloseOrder = new ToolsLibrary.LoadingCircle();
            this.bn_Reset_CloseOrder = new System.Windows.Forms.Button();
            this.lb_End_CloseOrder = new System.Windows.Forms.Label();
            this.lb_Start_CloseOrder = new System.Windows.Forms.Label();
            this.bn_Search_CloseOrder = new System.Windows.Forms.Button();
            this.dtp_Start_CloseOrder = new System.Windows.Forms.DateTimePicker();
            this.dtp_End_CloseOrder = new System.Windows.Forms.DateTimePicker();
            this.tabPageOrder = new System.Windows.Forms.TabPage();
            this.rv_Position = new Microsoft.Reporting.WinForms.ReportViewer();
            this.p_Search_Order = new System.Windows.Forms.Panel();
            this.p_Loading_Order = new System.Windows.Forms.Panel();
            this.lc_Image_Order = new ToolsLibrary.LoadingCircle();
            this.bn_Reset_Order = new System.Windows.Forms.Button();
            this.lb_End_Order = new System.Windows.Forms.Label();
            this.lb_Start_Order = new System.Windows.Forms.Label();
            this.bn_Search_Order = new System.Windows.Forms.Button();
            this.dtp_Start_Order = new System.Windows.Forms.DateTimePicker();
            this.dtp_End_Order = new System.Windows.Forms.DateTimePicker();
            this.tabPageHoldOrder = new System.Windows.Forms.TabPage();
            this.rv_HoldPosition = new Microsoft.Reporting.WinForms.ReportViewer();
            this.p_Search_HoldOrder = new System.Windows.Forms.Panel();
            this.p_Loading_HoldOrder = new System.Windows.Forms.Panel();
            this.lc_Image_HoldOrder = new ToolsLibrary.LoadingCircle();
            this.bn_Reset_HoldOrder = new System.Windows.Forms.Button();
            this.lb_End_HoldOrder = new System.Windows.Forms.Label();
            this.lb_Start_HoldOrder = new System.Windows.Forms.Label();
            this.bn_Search_HoldOrder = new System.Windows.Forms.Button();
            this.dtp_Start_HoldOrder = new System.Windows.Forms.DateTimePicker();
            this.dtp_End_HoldOrder = new System.Windows.Forms.DateTimePicker();
            this.tabPageFundFlow = new System.Windows.Forms.TabPage();
            this.rv_FundFlow = new Microsoft.Reporting.WinForms.ReportViewer();
            this.p_Search_FundFlow = new System.Windows.Forms.Panel();
            this.p_Loading_FundFlow = new System.Windows.Forms.Panel();
            this.lc_Image_FundFlow = new ToolsLibrary.LoadingCircle();
            this.bn_Reset_FundFlow = new System.Windows.Forms.Button();
            this.lb_End_FundFlow = new System.Windows.Forms.Label();
            this.lb_Start_FundFlow = new System.Windows.Forms.Label();
            this.bn_Search_FundFlow = new System.Windows.Forms.Button();
            this.dtp_Start_FundFlow = new System.Windows.Forms.DateTimePicker();
            this.dtp_End_FundFlow = new System.Windows.Forms.DateTimePicker();
            this.tabPageFundState = new System.Windows.Forms.TabPage();
            this.rv_FundStat = new Microsoft.Reporting.WinForms.ReportViewer();
            this.p_Search_FundStat = new System.Windows.Forms.Panel();
            this.p_Loading_FundStat = new System.Windows.Forms.Panel();
            this.lc_Image_FundStat = new ToolsLibrary.LoadingCircle();
            this.bn_Reset_FundStat = new System.Windows.Forms.Button();
            this.lb_End_FundStat = new System.Windows.Forms.Label();
            this.lb_Start_FundStat = new System.Windows.Forms.Label();
            this.bn_Search_FundStat = new System.Windows.Forms.Button();
            this.dtp_Start_FundStat = new System.Windows.Forms.DateTimePicker();
            this.dtp_End_FundStat = new System.Windows.Forms.DateTimePicker();
            this.ss_status = new System.Windows.Forms.StatusStrip();
            this.tss_service = new System.Windows.Forms.ToolStripStatusLabel();
            this.tss_service_value = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_line_1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_account = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_account_value = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_connect = new System.Windows.Forms.ToolStripStatusLabel();
            this.cms_links = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabControlMemberReport.SuspendLayout();
            this.tabPageCloseOrder.SuspendLayout();
            this.p_Search_CloseOrder.SuspendLayout();
            this.p_Loading_CloseOrder.SuspendLayout();
            this.tabPageOrder.SuspendLayout();
            this.p_Search_Order.SuspendLayout();
            this.p_Loading_Order.SuspendLayout();
            this.tabPageHoldOrder.SuspendLayout();
            this.p_Search_HoldOrder.SuspendLayout();
            this.p_Loading_HoldOrder.SuspendLayout();
            this.tabPageFundFlow.SuspendLayout();
            this.p_Search_FundFlow.SuspendLayout();
            this.p_Loading_FundFlow.SuspendLayout();
            this.tabPageFundState.SuspendLayout();
            this.p_Search_FundStat.SuspendLayout();
            this.p_Loading_FundStat.SuspendLayout();
            this.ss_status.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMemberReport
            // 
            this.tabControlMemberReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMemberReport.Controls.Add(this.tabPageCloseOrder);
            this.tabControlMemberReport.Controls.Add(this.tabPageOrder);
            this.tabControlMemberReport.Controls.Add(this.tabPageHoldOrder);
            this.tabControlMemberReport.Controls.Add(this.tabPageFundFlow);
            this.tabControlMemberReport.Controls.Add(this.tabPageFundState);
            this.tabControlMemberReport.Location = new System.Drawing.Point(1, 1);
            this.tabControlMemberReport.Name = "tabControlMemberReport";
            this.tabControlMemberReport.SelectedIndex = 0;
            this.tabControlMemberReport.Size = new System.Drawing.Size(610, 320);
            this.tabControlMemberReport.TabIndex = 1;
            this.tabControlMemberReport.SelectedIndexChanged += new System.EventHandler(this.tabControlMemberReport_SelectedIndexChanged);
            // 
            // tabPageCloseOrder
            // 
            this.tabPageCloseOrder.Controls.Add(this.rv_ClosePosition);
            this.tabPageCloseOrder.Controls.Add(this.p_Search_CloseOrder);
            this.tabPageCloseOrder.Location = new System.Drawing.Point(4, 22);
            this.tabPageCloseOrder.Name = "tabPageCloseOrder";
            this.tabPageCloseOrder.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCloseOrder.Size = new System.Drawing.Size(602, 294);
            this.tabPageCloseOrder.TabIndex = 0;
            this.tabPageCloseOrder.Text = "回购明细";
            this.tabPageCloseOrder.UseVisualStyleBackColor = true;
            // 
            // rv_ClosePosition
            // 
            this.rv_ClosePosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rv_ClosePosition.LocalReport.ReportEmbeddedResource = "ReportPlugin.member.Report_Member.rdlc";
            this.rv_ClosePosition.Location = new System.Drawing.Point(3, 59);
            this.rv_ClosePosition.Name = "rv_ClosePosition";
            this.rv_ClosePosition.ShowBackButton = false;
            this.rv_ClosePosition.ShowContextMenu = false;
            this.rv_ClosePosition.ShowCredentialPrompts = false;
            this.rv_ClosePosition.ShowDocumentMapButton = false;
            this.rv_ClosePosition.ShowFindControls = false;
            this.rv_ClosePosition.ShowParameterPrompts = false;
            this.rv_ClosePosition.ShowRefreshButton = false;
            this.rv_ClosePosition.ShowStopButton = false;
            this.rv_ClosePosition.Size = new System.Drawing.Size(596, 232);
            this.rv_ClosePosition.TabIndex = 4;
            this.rv_ClosePosition.ReportError += new Microsoft.Reporting.WinForms.ReportErrorEventHandler(this.rv_view_ReportError_CloseOrder);
            // 
            // p_Search_CloseOrder
            // 
            this.p_Search_CloseOrder.Controls.Add(this.p_Loading_CloseOrder);
            this.p_Search_CloseOrder.Controls.Add(this.bn_Reset_CloseOrder);
            this.p_Search_CloseOrder.Controls.Add(this.lb_End_CloseOrder);
            this.p_Search_CloseOrder.Controls.Add(this.lb_Start_CloseOrder);
            this.p_Search_CloseOrder.Controls.Add(this.bn_Search_CloseOrder);
            this.p_Search_CloseOrder.Controls.Add(this.dtp_Start_CloseOrder);
            this.p_Search_CloseOrder.Controls.Add(this.dtp_End_CloseOrder);
            this.p_Search_CloseOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Search_CloseOrder.Location = new System.Drawing.Point(3, 3);
            this.p_Search_CloseOrder.Name = "p_Search_CloseOrder";
            this.p_Search_CloseOrder.Size = new System.Drawing.Size(596, 56);
            this.p_Search_CloseOrder.TabIndex = 0;
            // 
            // p_Loading_CloseOrder
            // 
            this.p_Loading_CloseOrder.Controls.Add(this.lc_Image_CloseOrder);
            this.p_Loading_CloseOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_Loading_CloseOrder.Location = new System.Drawing.Point(0, 0);
            this.p_Loading_CloseOrder.Name = "p_Loading_CloseOrder";
            this.p_Loading_CloseOrder.Size = new System.Drawing.Size(596, 56);
            this.p_Loading_CloseOrder.TabIndex = 30;
            this.p_Loading_CloseOrder.Visible = false;
            this.p_Loading_CloseOrder.Resize += new System.EventHandler(this.ReportForm_Member_Resize_CloseOrder);
            // 
            // lc_Image_CloseOrder
            // 
            this.lc_Image_CloseOrder.Active = false;
            this.lc_Image_CloseOrder.BackColor = System.Drawing.Color.Transparent;
            this.lc_Image_CloseOrder.Color = System.Drawing.Color.DarkOrange;
            this.lc_Image_CloseOrder.InnerCircleRadius = 5;
            this.lc_Image_CloseOrder.Location = new System.Drawing.Point(277, 9);
            this.lc_Image_CloseOrder.Name = "lc_Image_CloseOrder";
            this.lc_Image_CloseOrder.NumberSpoke = 12;
            this.lc_Image_CloseOrder.OuterCircleRadius = 11;
            this.lc_Image_CloseOrder.RotationSpeed = 100;
            this.lc_Image_CloseOrder.Size = new System.Drawing.Size(42, 35);
            this.lc_Image_CloseOrder.SpokeThickness = 2;
            this.lc_Image_CloseOrder.StylePreset = ToolsLibrary.LoadingCircle.StylePresets.MacOSX;
            this.lc_Image_CloseOrder.TabIndex = 25;
            this.lc_Image_CloseOrder.Visible = false;
            // 
            // bn_Reset_CloseOrder
            // 
            this.bn_Reset_CloseOrder.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bn_Reset_CloseOrder.Location = new System.Drawing.Point(503, 15);
            this.bn_Reset_CloseOrder.Name = "bn_Reset_CloseOrder";
            this.bn_Reset_CloseOrder.Size = new System.Drawing.Size(41, 21);
            this.bn_Reset_CloseOrder.TabIndex = 29;
            this.bn_Reset_CloseOrder.Text = "重置";
            this.bn_Reset_CloseOrder.UseVisualStyleBackColor = true;
            this.bn_Reset_CloseOrder.Click += new System.EventHandler(this.btn_reset_CloseOrder_Click);
            // 
            // lb_End_CloseOrder
            // 
            this.lb_End_CloseOrder.AutoSize = true;
            this.lb_End_CloseOrder.Location = new System.Drawing.Point(219, 19);
            this.lb_End_CloseOrder.Name = "lb_End_CloseOrder";
            this.lb_End_CloseOrder.Size = new System.Drawing.Size(59, 12);
            this.lb_End_CloseOrder.TabIndex = 26;
            this.lb_End_CloseOrder.Text = "结束日期:";
            // 
            // lb_Start_CloseOrder
            // 
            this.lb_Start_CloseOrder.AutoSize = true;
            this.lb_Start_CloseOrder.Location = new System.Drawing.Point(25, 19);
            this.lb_Start_CloseOrder.Name = "lb_Start_CloseOrder";
            this.lb_Start_CloseOrder.Size = new System.Drawing.Size(59, 12);
            this.lb_Start_CloseOrder.TabIndex = 25;
            this.lb_Start_CloseOrder.Text = "开始日期:";
            // 
            // bn_Search_CloseOrder
            // 
            this.bn_Search_CloseOrder.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bn_Search_CloseOrder.Location = new System.Drawing.Point(456, 15);
            this.bn_Search_CloseOrder.Name = "bn_Search_CloseOrder";
            this.bn_Search_CloseOrder.Size = new System.Drawing.Size(41, 21);
            this.bn_Search_CloseOrder.TabIndex = 24;
            this.bn_Search_CloseOrder.Text = "查询";
            this.bn_Search_CloseOrder.UseVisualStyleBackColor = true;
            this.bn_Search_CloseOrder.Click += new System.EventHandler(this.b_search_CloseOrder_Click);
            // 
            // dtp_Start_CloseOrder
            // 
            this.dtp_Start_CloseOrder.CustomFormat = "yyyy-MM-dd";
            this.dtp_Start_CloseOrder.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Start_CloseOrder.Location = new System.Drawing.Point(90, 15);
            this.dtp_Start_CloseOrder.Name = "dtp_Start_CloseOrder";
            this.dtp_Start_CloseOrder.Size = new System.Drawing.Size(88, 21);
            this.dtp_Start_CloseOrder.TabIndex = 27;
            // 
            // dtp_End_CloseOrder
            // 
            this.dtp_End_CloseOrder.CustomFormat = "yyyy-MM-dd";
            this.dtp_End_CloseOrder.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_End_CloseOrder.Location = new System.Drawing.Point(284, 15);
            this.dtp_End_CloseOrder.Name = "dtp_End_CloseOrder";
            this.dtp_End_CloseOrder.Size = new System.Drawing.Size(88, 21);
            this.dtp_End_CloseOrder.TabIndex = 28;
            // 
            // tabPageOrder
            // 
            this.tabPageOrder.Controls.Add(this.rv_Position);
            this.tabPageOrder.Controls.Add(this.p_Search_Order);
            this.tabPageOrder.Location = new System.Drawing.Point(4, 22);
            this.tabPageOrder.Name = "tabPageOrder";
            this.tabPageOrder.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOrder.Size = new System.Drawing.Size(602, 294);
            this.tabPageOrder.TabIndex = 1;
            this.tabPageOrder.Text = "成交明细";
            this.tabPageOrder.UseVisualStyleBackColor = true;
            // 
            // rv_Position
            // 
            this.rv_Position.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rv_Position.LocalReport.ReportEmbeddedResource = "ReportPlugin.member.Report_Member.rdlc";
            this.rv_Position.Location = new System.Drawing.Point(3, 59);
            this.rv_Position.Name = "rv_Position";
            this.rv_Position.ShowBackButton = false;
            this.rv_Position.ShowContextMenu = false;
            this.rv_Position.ShowCredentialPrompts = false;
            this.rv_Position.ShowDocumentMapButton = false;
            this.rv_Position.ShowFindControls = false;
            this.rv_Position.ShowParameterPrompts = false;
            this.rv_Position.ShowRefreshButton = false;
            this.rv_Position.ShowStopButton = false;
            this.rv_Position.Size = new System.Drawing.Size(596, 232);
            this.rv_Position.TabIndex = 5;
            this.rv_Position.ReportError += new Microsoft.Reporting.WinForms.ReportErrorEventHandler(this.rv_view_ReportError_Order);
            // 
            // p_Search_Order
            // 
            this.p_Search_Order.Controls.Add(this.p_Loading_Order);
            this.p_Search_Order.Controls.Add(this.bn_Reset_Order);
            this.p_Search_Order.Controls.Add(this.lb_End_Order);
            this.p_Search_Order.Controls.Add(this.lb_Start_Order);
            this.p_Search_Order.Controls.Add(this.bn_Search_Order);
            this.p_Search_Order.Controls.Add(this.dtp_Start_Order);
            this.p_Search_Order.Controls.Add(this.dtp_End_Order);
            this.p_Search_Order.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Search_Order.Location = new System.Drawing.Point(3, 3);
            this.p_Search_Order.Name = "p_Search_Order";
            this.p_Search_Order.Size = new System.Drawing.Size(596, 56);
            this.p_Search_Order.TabIndex = 1;
            // 
            // p_Loading_Order
            // 
            this.p_Loading_Order.Controls.Add(this.lc_Image_Order);
            this.p_Loading_Order.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_Loading_Order.Location = new System.Drawing.Point(0, 0);
            this.p_Loading_Order.Name = "p_Loading_Order";
            this.p_Loading_Order.Size = new System.Drawing.Size(596, 56);
            this.p_Loading_Order.TabIndex = 31;
            this.p_Loading_Order.Visible = false;
            this.p_Loading_Order.Resize += new System.EventHandler(this.ReportForm_Member_Resize_Order);
            // 
            // lc_Image_Order
            // 
            this.lc_Image_Order.Active = false;
            this.lc_Image_Order.BackColor = System.Drawing.Color.Transparent;
            this.lc_Image_Order.Color = System.Drawing.Color.DarkOrange;
            this.lc_Image_Order.InnerCircleRadius = 5;
            this.lc_Image_Order.Location = new System.Drawing.Point(277, 9);
            this.lc_Image_Order.Name = "lc_Image_Order";
            this.lc_Image_Order.NumberSpoke = 12;
            this.lc_Image_Order.OuterCircleRadius = 11;
            this.lc_Image_Order.RotationSpeed = 100;
            this.lc_Image_Order.Size = new System.Drawing.Size(42, 35);
            this.lc_Image_Order.SpokeThickness = 2;
            this.lc_Image_Order.StylePreset = ToolsLibrary.LoadingCircle.StylePresets.MacOSX;
            this.lc_Image_Order.TabIndex = 25;
            this.lc_Image_Order.Visible = false;
            // 
            // bn_Reset_Order
            // 
            this.bn_Reset_Order.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bn_Reset_Order.Location = new System.Drawing.Point(503, 15);
            this.bn_Reset_Order.Name = "bn_Reset_Order";
            this.bn_Reset_Order.Size = new System.Drawing.Size(41, 21);
            this.bn_Reset_Order.TabIndex = 29;
            this.bn_Reset_Order.Text = "重置";
            this.bn_Reset_Order.UseVisualStyleBackColor = true;
            this.bn_Reset_Order.Click += new System.EventHandler(this.btn_reset_Order_Click);
            // 
            // lb_End_Order
            // 
            this.lb_End_Order.AutoSize = true;
            this.lb_End_Order.Location = new System.Drawing.Point(219, 19);
            this.lb_End_Order.Name = "lb_End_Order";
            this.lb_End_Order.Size = new System.Drawing.Size(59, 12);
            this.lb_End_Order.TabIndex = 26;
            this.lb_End_Order.Text = "结束日期:";
            // 
            // lb_Start_Order
            // 
            this.lb_Start_Order.AutoSize = true;
            this.lb_Start_Order.Location = new System.Drawing.Point(25, 19);
            this.lb_Start_Order.Name = "lb_Start_Order";
            this.lb_Start_Order.Size = new System.Drawing.Size(59, 12);
            this.lb_Start_Order.TabIndex = 25;
            this.lb_Start_Order.Text = "开始日期:";
            // 
            // bn_Search_Order
            // 
            this.bn_Search_Order.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bn_Search_Order.Location = new System.Drawing.Point(456, 15);
            this.bn_Search_Order.Name = "bn_Search_Order";
            this.bn_Search_Order.Size = new System.Drawing.Size(41, 21);
            this.bn_Search_Order.TabIndex = 24;
            this.bn_Search_Order.Text = "查询";
            this.bn_Search_Order.UseVisualStyleBackColor = true;
            this.bn_Search_Order.Click += new System.EventHandler(this.b_search_Order_Click);
            // 
            // dtp_Start_Order
            // 
            this.dtp_Start_Order.CustomFormat = "yyyy-MM-dd";
            this.dtp_Start_Order.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Start_Order.Location = new System.Drawing.Point(90, 15);
            this.dtp_Start_Order.Name = "dtp_Start_Order";
            this.dtp_Start_Order.Size = new System.Drawing.Size(88, 21);
            this.dtp_Start_Order.TabIndex = 27;
            // 
            // dtp_End_Order
            // 
            this.dtp_End_Order.CustomFormat = "yyyy-MM-dd";
            this.dtp_End_Order.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_End_Order.Location = new System.Drawing.Point(284, 15);
            this.dtp_End_Order.Name = "dtp_End_Order";
            this.dtp_End_Order.Size = new System.Drawing.Size(88, 21);
            this.dtp_End_Order.TabIndex = 28;
            // 
            // tabPageHoldOrder
            // 
            this.tabPageHoldOrder.Controls.Add(this.rv_HoldPosition);
            this.tabPageHoldOrder.Controls.Add(this.p_Search_HoldOrder);
            this.tabPageHoldOrder.Location = new System.Drawing.Point(4, 22);
            this.tabPageHoldOrder.Name = "tabPageHoldOrder";
            this.tabPageHoldOrder.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHoldOrder.Size = new System.Drawing.Size(602, 294);
            this.tabPageHoldOrder.TabIndex = 2;
            this.tabPageHoldOrder.Text = "持牌明细";
            this.tabPageHoldOrder.UseVisualStyleBackColor = true;
            // 
            // rv_HoldPosition
            // 
            this.rv_HoldPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rv_HoldPosition.LocalReport.ReportEmbeddedResource = "ReportPlugin.member.Report_Member.rdlc";
            this.rv_HoldPosition.Location = new System.Drawing.Point(3, 59);
            this.rv_HoldPosition.Name = "rv_HoldPosition";
            this.rv_HoldPosition.ShowBackButton = false;
            this.rv_HoldPosition.ShowContextMenu = false;
            this.rv_HoldPosition.ShowCredentialPrompts = false;
            this.rv_HoldPosition.ShowDocumentMapButton = false;
            this.rv_HoldPosition.ShowFindControls = false;
            this.rv_HoldPosition.ShowParameterPrompts = false;
            this.rv_HoldPosition.ShowRefreshButton = false;
            this.rv_HoldPosition.ShowStopButton = false;
            this.rv_HoldPosition.Size = new System.Drawing.Size(596, 232);
            this.rv_HoldPosition.TabIndex = 8;
            this.rv_HoldPosition.ReportError += new Microsoft.Reporting.WinForms.ReportErrorEventHandler(this.rv_view_ReportError_HoldOrder);
            // 
            // p_Search_HoldOrder
            // 
            this.p_Search_HoldOrder.Controls.Add(this.p_Loading_HoldOrder);
            this.p_Search_HoldOrder.Controls.Add(this.bn_Reset_HoldOrder);
            this.p_Search_HoldOrder.Controls.Add(this.lb_End_HoldOrder);
            this.p_Search_HoldOrder.Controls.Add(this.lb_Start_HoldOrder);
            this.p_Search_HoldOrder.Controls.Add(this.bn_Search_HoldOrder);
            this.p_Search_HoldOrder.Controls.Add(this.dtp_Start_HoldOrder);
            this.p_Search_HoldOrder.Controls.Add(this.dtp_End_HoldOrder);
            this.p_Search_HoldOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Search_HoldOrder.Location = new System.Drawing.Point(3, 3);
            this.p_Search_HoldOrder.Name = "p_Search_HoldOrder";
            this.p_Search_HoldOrder.Size = new System.Drawing.Size(596, 56);
            this.p_Search_HoldOrder.TabIndex = 7;
            // 
            // p_Loading_HoldOrder
            // 
            this.p_Loading_HoldOrder.Controls.Add(this.lc_Image_HoldOrder);
            this.p_Loading_HoldOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_Loading_HoldOrder.Location = new System.Drawing.Point(0, 0);
            this.p_Loading_HoldOrder.Name = "p_Loading_HoldOrder";
            this.p_Loading_HoldOrder.Size = new System.Drawing.Size(596, 56);
            this.p_Loading_HoldOrder.TabIndex = 31;
            this.p_Loading_HoldOrder.Visible = false;
            this.p_Loading_HoldOrder.Resize += new System.EventHandler(this.ReportForm_Member_Resize_HoldOrder);
            // 
            // lc_Image_HoldOrder
            // 
            this.lc_Image_HoldOrder.Active = false;
            this.lc_Image_HoldOrder.BackColor = System.Drawing.Color.Transparent;
            this.lc_Image_HoldOrder.Color = System.Drawing.Color.DarkOrange;
            this.lc_Image_HoldOrder.InnerCircleRadius = 5;
            this.lc_Image_HoldOrder.Location = new System.Drawing.Point(277, 9);
            this.lc_Image_HoldOrder.Name = "lc_Image_HoldOrder";
            this.lc_Image_HoldOrder.NumberSpoke = 12;
            this.lc_Image_HoldOrder.OuterCircleRadius = 11;
            this.lc_Image_HoldOrder.RotationSpeed = 100;
            this.lc_Image_HoldOrder.Size = new System.Drawing.Size(42, 35);
            this.lc_Image_HoldOrder.SpokeThickness = 2;
            this.lc_Image_HoldOrder.StylePreset = ToolsLibrary.LoadingCircle.StylePresets.MacOSX;
            this.lc_Image_HoldOrder.TabIndex = 25;
            this.lc_Image_HoldOrder.Visible = false;
            // 
            // bn_Reset_HoldOrder
            // 
            this.bn_Reset_HoldOrder.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bn_Reset_HoldOrder.Location = new System.Drawing.Point(503, 15);
            this.bn_Reset_HoldOrder.Name = "bn_Reset_HoldOrder";
            this.bn_Reset_HoldOrder.Size = new System.Drawing.Size(41, 21);
            this.bn_Reset_HoldOrder.TabIndex = 29;
            this.bn_Reset_HoldOrder.Text = "重置";
            this.bn_Reset_HoldOrder.UseVisualStyleBackColor = true;
            this.bn_Reset_HoldOrder.Click += new System.EventHandler(this.btn_reset_HoldOrder_Click);
            // 
            // lb_End_HoldOrder
            // 
            this.lb_End_HoldOrder.AutoSize = true;
            this.lb_End_HoldOrder.Location = new System.Drawing.Point(219, 19);
            this.lb_End_HoldOrder.Name = "lb_End_HoldOrder";
            this.lb_End_HoldOrder.Size = new System.Drawing.Size(59, 12);
            this.lb_End_HoldOrder.TabIndex = 26;
            this.lb_End_HoldOrder.Text = "结束日期:";
            // 
            // lb_Start_HoldOrder
            // 
            this.lb_Start_HoldOrder.AutoSize = true;
            this.lb_Start_HoldOrder.Location = new System.Drawing.Point(25, 19);
            this.lb_Start_HoldOrder.Name = "lb_Start_HoldOrder";
            this.lb_Start_HoldOrder.Size = new System.Drawing.Size(59, 12);
            this.lb_Start_HoldOrder.TabIndex = 25;
            this.lb_Start_HoldOrder.Text = "开始日期:";
            // 
            // bn_Search_HoldOrder
            // 
            this.bn_Search_HoldOrder.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bn_Search_HoldOrder.Location = new System.Drawing.Point(456, 15);
            this.bn_Search_HoldOrder.Name = "bn_Search_HoldOrder";
            this.bn_Search_HoldOrder.Size = new System.Drawing.Size(41, 21);
            this.bn_Search_HoldOrder.TabIndex = 24;
            this.bn_Search_HoldOrder.Text = "查询";
            this.bn_Search_HoldOrder.UseVisualStyleBackColor = true;
            this.bn_Search_HoldOrder.Click += new System.EventHandler(this.b_search_HoldOrder_Click);
            // 
            // dtp_Start_HoldOrder
            // 
            this.dtp_Start_HoldOrder.CustomFormat = "yyyy-MM-dd";
            this.dtp_Start_HoldOrder.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Start_HoldOrder.Location = new System.Drawing.Point(90, 15);
            this.dtp_Start_HoldOrder.Name = "dtp_Start_HoldOrder";
            this.dtp_Start_HoldOrder.Size = new System.Drawing.Size(88, 21);
            this.dtp_Start_HoldOrder.TabIndex = 27;
            // 
            // dtp_End_HoldOrder
            // 
            this.dtp_End_HoldOrder.CustomFormat = "yyyy-MM-dd";
            this.dtp_End_HoldOrder.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_End_HoldOrder.Location = new System.Drawing.Point(284, 15);
            this.dtp_End_HoldOrder.Name = "dtp_End_HoldOrder";
            this.dtp_End_HoldOrder.Size = new System.Drawing.Size(88, 21);
            this.dtp_End_HoldOrder.TabIndex = 28;
            // 
            // tabPageFundFlow
            // 
            this.tabPageFundFlow.Controls.Add(this.rv_FundFlow);
            this.tabPageFundFlow.Controls.Add(this.p_Search_FundFlow);
            this.tabPageFundFlow.Location = new System.Drawing.Point(4, 22);
            this.tabPageFundFlow.Name = "tabPageFundFlow";
            this.tabPageFundFlow.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFundFlow.Size = new System.Drawing.Size(602, 294);
            this.tabPageFundFlow.TabIndex = 3;
            this.tabPageFundFlow.Text = "资金流水";
            this.tabPageFundFlow.UseVisualStyleBackColor = true;
            // 
            // rv_FundFlow
            // 
            this.rv_FundFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rv_FundFlow.LocalReport.ReportEmbeddedResource = "ReportPlugin.member.Report_Member.rdlc";
            this.rv_FundFlow.Location = new System.Drawing.Point(3, 59);
            this.rv_FundFlow.Name = "rv_FundFlow";
            this.rv_FundFlow.ShowBackButton = false;
            this.rv_FundFlow.ShowContextMenu = false;
            this.rv_FundFlow.ShowCredentialPrompts = false;
            this.rv_FundFlow.ShowDocumentMapButton = false;
            this.rv_FundFlow.ShowFindControls = false;
            this.rv_FundFlow.ShowParameterPrompts = false;
            this.rv_FundFlow.ShowRefreshButton = false;
            this.rv_FundFlow.ShowStopButton = false;
            this.rv_FundFlow.Size = new System.Drawing.Size(596, 232);
            this.rv_FundFlow.TabIndex = 7;
            this.rv_FundFlow.ReportError += new Microsoft.Reporting.WinForms.ReportErrorEventHandler(this.rv_view_ReportError_FundFlow);
            // 
            // p_Search_FundFlow
            // 
            this.p_Search_FundFlow.Controls.Add(this.p_Loading_FundFlow);
            this.p_Search_FundFlow.Controls.Add(this.bn_Reset_FundFlow);
            this.p_Search_FundFlow.Controls.Add(this.lb_End_FundFlow);
            this.p_Search_FundFlow.Controls.Add(this.lb_Start_FundFlow);
            this.p_Search_FundFlow.Controls.Add(this.bn_Search_FundFlow);
            this.p_Search_FundFlow.Controls.Add(this.dtp_Start_FundFlow);
            this.p_Search_FundFlow.Controls.Add(this.dtp_End_FundFlow);
            this.p_Search_FundFlow.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Search_FundFlow.Location = new System.Drawing.Point(3, 3);
            this.p_Search_FundFlow.Name = "p_Search_FundFlow";
            this.p_Search_FundFlow.Size = new System.Drawing.Size(596, 56);
            this.p_Search_FundFlow.TabIndex = 6;
            // 
            // p_Loading_FundFlow
            // 
            this.p_Loading_FundFlow.Controls.Add(this.lc_Image_FundFlow);
            this.p_Loading_FundFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_Loading_FundFlow.Location = new System.Drawing.Point(0, 0);
            this.p_Loading_FundFlow.Name = "p_Loading_FundFlow";
            this.p_Loading_FundFlow.Size = new System.Drawing.Size(596, 56);
            this.p_Loading_FundFlow.TabIndex = 31;
            this.p_Loading_FundFlow.Visible = false;
            this.p_Loading_FundFlow.Resize += new System.EventHandler(this.ReportForm_Member_Resize_FundFlow);
            // 
            // lc_Image_FundFlow
            // 
            this.lc_Image_FundFlow.Active = false;
            this.lc_Image_FundFlow.BackColor = System.Drawing.Color.Transparent;
            this.lc_Image_FundFlow.Color = System.Drawing.Color.DarkOrange;
            this.lc_Image_FundFlow.InnerCircleRadius = 5;
            this.lc_Image_FundFlow.Location = new System.Drawing.Point(277, 9);
            this.lc_Image_FundFlow.Name = "lc_Image_FundFlow";
            this.lc_Image_FundFlow.NumberSpoke = 12;
            this.lc_Image_FundFlow.OuterCircleRadius = 11;
            this.lc_Image_FundFlow.RotationSpeed = 100;
            this.lc_Image_FundFlow.Size = new System.Drawing.Size(42, 35);
            this.lc_Image_FundFlow.SpokeThickness = 2;
            this.lc_Image_FundFlow.StylePreset = ToolsLibrary.LoadingCircle.StylePresets.MacOSX;
            this.lc_Image_FundFlow.TabIndex = 25;
            this.lc_Image_FundFlow.Visible = false;
            // 
            // bn_Reset_FundFlow
            // 
            this.bn_Reset_FundFlow.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bn_Reset_FundFlow.Location = new System.Drawing.Point(503, 15);
            this.bn_Reset_FundFlow.Name = "bn_Reset_FundFlow";
            this.bn_Reset_FundFlow.Size = new System.Drawing.Size(41, 21);
            this.bn_Reset_FundFlow.TabIndex = 29;
            this.bn_Reset_FundFlow.Text = "重置";
            this.bn_Reset_FundFlow.UseVisualStyleBackColor = true;
            this.bn_Reset_FundFlow.Click += new System.EventHandler(this.btn_reset_FundFlow_Click);
            // 
            // lb_End_FundFlow
            // 
            this.lb_End_FundFlow.AutoSize = true;
            this.lb_End_FundFlow.Location = new System.Drawing.Point(219, 19);
            this.lb_End_FundFlow.Name = "lb_End_FundFlow";
            this.lb_End_FundFlow.Size = new System.Drawing.Size(59, 12);
            this.lb_End_FundFlow.TabIndex = 26;
            this.lb_End_FundFlow.Text = "结束日期:";
            // 
            // lb_Start_FundFlow
            // 
            this.lb_Start_FundFlow.AutoSize = true;
            this.lb_Start_FundFlow.Location = new System.Drawing.Point(25, 19);
            this.lb_Start_FundFlow.Name = "lb_Start_FundFlow";
            this.lb_Start_FundFlow.Size = new System.Drawing.Size(59, 12);
            this.lb_Start_FundFlow.TabIndex = 25;
            this.lb_Start_FundFlow.Text = "开始日期:";
            // 
            // bn_Search_FundFlow
            // 
            this.bn_Search_FundFlow.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bn_Search_FundFlow.Location = new System.Drawing.Point(456, 15);
            this.bn_Search_FundFlow.Name = "bn_Search_FundFlow";
            this.bn_Search_FundFlow.Size = new System.Drawing.Size(41, 21);
            this.bn_Search_FundFlow.TabIndex = 24;
            this.bn_Search_FundFlow.Text = "查询";
            this.bn_Search_FundFlow.UseVisualStyleBackColor = true;
            this.bn_Search_FundFlow.Click += new System.EventHandler(this.b_search_FundFlow_Click);
            // 
            // dtp_Start_FundFlow
            // 
            this.dtp_Start_FundFlow.CustomFormat = "yyyy-MM-dd";
            this.dtp_Start_FundFlow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Start_FundFlow.Location = new System.Drawing.Point(90, 15);
            this.dtp_Start_FundFlow.Name = "dtp_Start_FundFlow";
            this.dtp_Start_FundFlow.Size = new System.Drawing.Size(88, 21);
            this.dtp_Start_FundFlow.TabIndex = 27;
            // 
            // dtp_End_FundFlow
            // 
            this.dtp_End_FundFlow.CustomFormat = "yyyy-MM-dd";
            this.dtp_End_FundFlow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_End_FundFlow.Location = new System.Drawing.Point(284, 15);
            this.dtp_End_FundFlow.Name = "dtp_End_FundFlow";
            this.dtp_End_FundFlow.Size = new System.Drawing.Size(88, 21);
            this.dtp_End_FundFlow.TabIndex = 28;
            // 
            // tabPageFundState
            // 
            this.tabPageFundState.Controls.Add(this.rv_FundStat);
            this.tabPageFundState.Controls.Add(this.p_Search_FundStat);
            this.tabPageFundState.Location = new System.Drawing.Point(4, 22);
            this.tabPageFundState.Name = "tabPageFundState";
            this.tabPageFundState.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFundState.Size = new System.Drawing.Size(602, 294);
            this.tabPageFundState.TabIndex = 4;
            this.tabPageFundState.Text = "资金状况";
            this.tabPageFundState.UseVisualStyleBackColor = true;
            // 
            // rv_FundStat
            // 
            this.rv_FundStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rv_FundStat.LocalReport.ReportEmbeddedResource = "ReportPlugin.member.Report_Member.rdlc";
            this.rv_FundStat.Location = new System.Drawing.Point(3, 59);
            this.rv_FundStat.Name = "rv_FundStat";
            this.rv_FundStat.ShowBackButton = false;
            this.rv_FundStat.ShowContextMenu = false;
            this.rv_FundStat.ShowCredentialPrompts = false;
            this.rv_FundStat.ShowDocumentMapButton = false;
            this.rv_FundStat.ShowFindControls = false;
            this.rv_FundStat.ShowParameterPrompts = false;
            this.rv_FundStat.ShowRefreshButton = false;
            this.rv_FundStat.ShowStopButton = false;
            this.rv_FundStat.Size = new System.Drawing.Size(596, 232);
            this.rv_FundStat.TabIndex = 7;
            this.rv_FundStat.ReportError += new Microsoft.Reporting.WinForms.ReportErrorEventHandler(this.rv_view_ReportError_FundStat);
            // 
            // p_Search_FundStat
            // 
            this.p_Search_FundStat.Controls.Add(this.p_Loading_FundStat);
            this.p_Search_FundStat.Controls.Add(this.bn_Reset_FundStat);
            this.p_Search_FundStat.Controls.Add(this.lb_End_FundStat);
            this.p_Search_FundStat.Controls.Add(this.lb_Start_FundStat);
            this.p_Search_FundStat.Controls.Add(this.bn_Search_FundStat);
            this.p_Search_FundStat.Controls.Add(this.dtp_Start_FundStat);
            this.p_Search_FundStat.Controls.Add(this.dtp_End_FundStat);
            this.p_Search_FundStat.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Search_FundStat.Location = new System.Drawing.Point(3, 3);
            this.p_Search_FundStat.Name = "p_Search_FundStat";
            this.p_Search_FundStat.Size = new System.Drawing.Size(596, 56);
            this.p_Search_FundStat.TabIndex = 6;
            // 
            // p_Loading_FundStat
            // 
            this.p_Loading_FundStat.Controls.Add(this.lc_Image_FundStat);
            this.p_Loading_FundStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_Loading_FundStat.Location = new System.Drawing.Point(0, 0);
            this.p_Loading_FundStat.Name = "p_Loading_FundStat";
            this.p_Loading_FundStat.Size = new System.Drawing.Size(596, 56);
            this.p_Loading_FundStat.TabIndex = 31;
            this.p_Loading_FundStat.Visible = false;
            this.p_Loading_FundStat.Resize += new System.EventHandler(this.ReportForm_Member_Resize_FundStat);
            // 
            // lc_Image_FundStat
            // 
            this.lc_Image_FundStat.Active = false;
            this.lc_Image_FundStat.BackColor = System.Drawing.Color.Transparent;
            this.lc_Image_FundStat.Color = System.Drawing.Color.DarkOrange;
            this.lc_Image_FundStat.InnerCircleRadius = 5;
            this.lc_Image_FundStat.Location = new System.Drawing.Point(277, 9);
            this.lc_Image_FundStat.Name = "lc_Image_FundStat";
            this.lc_Image_FundStat.NumberSpoke = 12;
            this.lc_Image_FundStat.OuterCircleRadius = 11;
            this.lc_Image_FundStat.RotationSpeed = 100;
            this.lc_Image_FundStat.Size = new System.Drawing.Size(42, 35);
            this.lc_Image_FundStat.SpokeThickness = 2;
            this.lc_Image_FundStat.StylePreset = ToolsLibrary.LoadingCircle.StylePresets.MacOSX;
            this.lc_Image_FundStat.TabIndex = 25;
            this.lc_Image_FundStat.Visible = false;
            // 
            // bn_Reset_FundStat
            // 
            this.bn_Reset_FundStat.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bn_Reset_FundStat.Location = new System.Drawing.Point(503, 15);
            this.bn_Reset_FundStat.Name = "bn_Reset_FundStat";
            this.bn_Reset_FundStat.Size = new System.Drawing.Size(41, 21);
            this.bn_Reset_FundStat.TabIndex = 29;
            this.bn_Reset_FundStat.Text = "重置";
            this.bn_Reset_FundStat.UseVisualStyleBackColor = true;
            this.bn_Reset_FundStat.Click += new System.EventHandler(this.btn_reset_FundStat_Click);
            // 
            // lb_End_FundStat
            // 
            this.lb_End_FundStat.AutoSize = true;
            this.lb_End_FundStat.Location = new System.Drawing.Point(219, 19);
            this.lb_End_FundStat.Name = "lb_End_FundStat";
            this.lb_End_FundStat.Size = new System.Drawing.Size(59, 12);
            this.lb_End_FundStat.TabIndex = 26;
            this.lb_End_FundStat.Text = "结束日期:";
            // 
            // lb_Start_FundStat
            // 
            this.lb_Start_FundStat.AutoSize = true;
            this.lb_Start_FundStat.Location = new System.Drawing.Point(25, 19);
            this.lb_Start_FundStat.Name = "lb_Start_FundStat";
            this.lb_Start_FundStat.Size = new System.Drawing.Size(59, 12);
            this.lb_Start_FundStat.TabIndex = 25;
            this.lb_Start_FundStat.Text = "开始日期:";
            // 
            // bn_Search_FundStat
            // 
            this.bn_Search_FundStat.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bn_Search_FundStat.Location = new System.Drawing.Point(456, 15);
            this.bn_Search_FundStat.Name = "bn_Search_FundStat";
            this.bn_Search_FundStat.Size = new System.Drawing.Size(41, 21);
            this.bn_Search_FundStat.TabIndex = 24;
            this.bn_Search_FundStat.Text = "查询";
            this.bn_Search_FundStat.UseVisualStyleBackColor = true;
            this.bn_Search_FundStat.Click += new System.EventHandler(this.b_search_FundStat_Click);
            // 
            // dtp_Start_FundStat
            // 
            this.dtp_Start_FundStat.CustomFormat = "yyyy-MM-dd";
            this.dtp_Start_FundStat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Start_FundStat.Location = new System.Drawing.Point(90, 15);
            this.dtp_Start_FundStat.Name = "dtp_Start_FundStat";
            this.dtp_Start_FundStat.Size = new System.Drawing.Size(88, 21);
            this.dtp_Start_FundStat.TabIndex = 27;
            // 
            // dtp_End_FundStat
            // 
            this.dtp_End_FundStat.CustomFormat = "yyyy-MM-dd";
            this.dtp_End_FundStat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_End_FundStat.Location = new System.Drawing.Point(284, 15);
            this.dtp_End_FundStat.Name = "dtp_End_FundStat";
            this.dtp_End_FundStat.Size = new System.Drawing.Size(88, 21);
            this.dtp_End_FundStat.TabIndex = 28;
            // 
            // ss_status
            // 
            this.ss_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tss_service,
            this.tss_service_value,
            this.tssl_line_1,
            this.tssl_account,
            this.tssl_account_value,
            this.toolStripStatusLabel1,
            this.tssl_connect});
            this.ss_status.Location = new System.Drawing.Point(0, 323);
            this.ss_status.Name = "ss_status";
            this.ss_status.Size = new System.Drawing.Size(609, 22);
            this.ss_status.TabIndex = 7;
            this.ss_status.Text = "statusStrip1";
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
            // tssl_line_1
            // 
            this.tssl_line_1.Name = "tssl_line_1";
            this.tssl_line_1.Size = new System.Drawing.Size(28, 17);
            this.tssl_line_1.Text = "     ";
            // 
            // tssl_account
            // 
            this.tssl_account.Name = "tssl_account";
            this.tssl_account.Size = new System.Drawing.Size(68, 17);
            this.tssl_account.Text = "登陆账号：";
            // 
            // tssl_account_value
            // 
            this.tssl_account_value.Name = "tssl_account_value";
            this.tssl_account_value.Size = new System.Drawing.Size(32, 17);
            this.tssl_account_value.Text = "XXX";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(28, 17);
            this.toolStripStatusLabel1.Text = "     ";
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
            this.cms_links.Name = "cms_links";
            this.cms_links.Size = new System.Drawing.Size(61, 4);
            // 
            // ReportForm_Tab_Member
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 345);
            this.Controls.Add(this.ss_status);
            this.Controls.Add(this.tabControlMemberReport);
            this.Name = "ReportForm_Tab_Member";
            this.Text = "ReportForm_Tab_Member";
            this.Load += new System.EventHandler(this.ReportForm_Tab_Member_Load);
            this.tabControlMemberReport.ResumeLayout(false);
            this.tabPageCloseOrder.ResumeLayout(false);
            this.p_Search_CloseOrder.ResumeLayout(false);
            this.p_Search_CloseOrder.PerformLayout();
            this.p_Loading_CloseOrder.ResumeLayout(false);
            this.tabPageOrder.ResumeLayout(false);
            this.p_Search_Order.ResumeLayout(false);
            this.p_Search_Order.PerformLayout();
            this.p_Loading_Order.ResumeLayout(false);
            this.tabPageHoldOrder.ResumeLayout(false);
            this.p_Search_HoldOrder.ResumeLayout(false);
            this.p_Search_HoldOrder.PerformLayout();
            this.p_Loading_HoldOrder.ResumeLayout(false);
            this.tabPageFundFlow.ResumeLayout(false);
            this.p_Search_FundFlow.ResumeLayout(false);
            this.p_Search_FundFlow.PerformLayout();
            this.p_Loading_FundFlow.ResumeLayout(false);
            this.tabPageFundState.ResumeLayout(false);
            this.p_Search_FundStat.ResumeLayout(false);
            this.p_Search_FundStat.PerformLayout();
            this.p_Loading_FundStat.ResumeLayout(false);
            this.ss_status.ResumeLayout(false);
            this.ss_status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
