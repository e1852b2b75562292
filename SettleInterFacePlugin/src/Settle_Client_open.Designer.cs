using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ToolsLibrary;

namespace SettleInterFacePlugin
{
    partial class Settle_Client
    {
        #region  定义控件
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
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cms_view = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_links = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tscbMultiServerList = new System.Windows.Forms.ToolStripComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tp_settle_query = new System.Windows.Forms.TabPage();
            this.plSettle = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dvgSettleInfo = new System.Windows.Forms.DataGridView();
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
            this.gbSettle = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.loadingCircle = new ToolsLibrary.LoadingCircle();
            this.btRefresh = new System.Windows.Forms.Button();
            this.cb_Status = new System.Windows.Forms.ComboBox();
            this.lb_Status = new System.Windows.Forms.Label();
            this.tbSeller = new System.Windows.Forms.TextBox();
            this.bnReset = new System.Windows.Forms.Button();
            this.tbSettleNo = new System.Windows.Forms.TextBox();
            this.bnSearch = new System.Windows.Forms.Button();
            this.lbSeller = new System.Windows.Forms.Label();
            this.dpEndApplyDate = new System.Windows.Forms.DateTimePicker();
            this.note1 = new System.Windows.Forms.Label();
            this.dpStartApplyDate = new System.Windows.Forms.DateTimePicker();
            this.lbApplyDate = new System.Windows.Forms.Label();
            this.dpEndSettleDate = new System.Windows.Forms.DateTimePicker();
            this.note2 = new System.Windows.Forms.Label();
            this.dpStartSettleDate = new System.Windows.Forms.DateTimePicker();
            this.lbSettleDate = new System.Windows.Forms.Label();
            this.cbSettleComm = new System.Windows.Forms.ComboBox();
            this.lbSettleComm = new System.Windows.Forms.Label();
            this.lbSettleNo = new System.Windows.Forms.Label();
            this.tp_lading_query = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvLadingInfo = new System.Windows.Forms.DataGridView();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bdn_lading_firstpage = new System.Windows.Forms.ToolStripButton();
            this.bdn_lading_priviouspage = new System.Windows.Forms.ToolStripButton();
            this.bdn_lading_nextpage = new System.Windows.Forms.ToolStripButton();
            this.bdn_lading_lastpage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bn_l_lading_CurPage = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.bdn_lading_TotalPage = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bn_l_lading_TotalNum = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.tscb_lading_PageSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.gbLading = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbLadingComm = new System.Windows.Forms.ComboBox();
            this.bnResetLading = new System.Windows.Forms.Button();
            this.bnSearchLading = new System.Windows.Forms.Button();
            this.dpEndCreateDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dpStartCreateDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.tbStore1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbBrand = new System.Windows.Forms.TextBox();
            this.lbBrand = new System.Windows.Forms.Label();
            this.lbType = new System.Windows.Forms.Label();
            this.tbSettleNo1 = new System.Windows.Forms.TextBox();
            this.lbSettleNo1 = new System.Windows.Forms.Label();
            this.ss_status = new System.Windows.Forms.StatusStrip();
            this.info = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSystemStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tss_service = new System.Windows.Forms.ToolStripStatusLabel();
            this.tss_service_value = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_account = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_account_value = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_connect = new System.Windows.Forms.ToolStripStatusLabel();
            this.cms_view.SuspendLayout();
            this.cms_links.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tp_settle_query.SuspendLayout();
            this.plSettle.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSettleInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bn_viewtool)).BeginInit();
            this.bn_viewtool.SuspendLayout();
            this.gbSettle.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tp_lading_query.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLadingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.gbLading.SuspendLayout();
            this.panel4.SuspendLayout();
            this.ss_status.SuspendLayout();
            this.SuspendLayout();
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
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tp_settle_query);
            this.tabControl1.Controls.Add(this.tp_lading_query);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 9F);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(962, 542);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tp_settle_query
            // 
            this.tp_settle_query.Controls.Add(this.plSettle);
            this.tp_settle_query.Location = new System.Drawing.Point(4, 22);
            this.tp_settle_query.Name = "tp_settle_query";
            this.tp_settle_query.Padding = new System.Windows.Forms.Padding(3);
            this.tp_settle_query.Size = new System.Drawing.Size(954, 516);
            this.tp_settle_query.TabIndex = 0;
            this.tp_settle_query.Text = "交收单查询";
            this.tp_settle_query.UseVisualStyleBackColor = true;
            // 
            // plSettle
            // 
            this.plSettle.Controls.Add(this.panel1);
            this.plSettle.Controls.Add(this.gbSettle);
            this.plSettle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plSettle.Location = new System.Drawing.Point(3, 3);
            this.plSettle.Name = "plSettle";
            this.plSettle.Size = new System.Drawing.Size(948, 510);
            this.plSettle.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dvgSettleInfo);
            this.panel1.Controls.Add(this.bn_viewtool);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 135);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(948, 375);
            this.panel1.TabIndex = 5;
            // 
            // dvgSettleInfo
            // 
            this.dvgSettleInfo.AllowUserToAddRows = false;
            this.dvgSettleInfo.AllowUserToDeleteRows = false;
            this.dvgSettleInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dvgSettleInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgSettleInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dvgSettleInfo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgSettleInfo.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dvgSettleInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgSettleInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgSettleInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgSettleInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvgSettleInfo.Location = new System.Drawing.Point(0, 0);
            this.dvgSettleInfo.Margin = new System.Windows.Forms.Padding(4);
            this.dvgSettleInfo.MultiSelect = false;
            this.dvgSettleInfo.Name = "dvgSettleInfo";
            this.dvgSettleInfo.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dvgSettleInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgSettleInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvgSettleInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSettleInfo.Size = new System.Drawing.Size(948, 353);
            this.dvgSettleInfo.TabIndex = 16;
            this.dvgSettleInfo.Sorted += new System.EventHandler(this.dvgSettleInfo_Sorted);
            this.dvgSettleInfo.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dvgSettleInfo_RowPostPaint);
            this.dvgSettleInfo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvgSettleInfo_CellContentClick);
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
            this.bn_viewtool.Location = new System.Drawing.Point(0, 353);
            this.bn_viewtool.MoveFirstItem = null;
            this.bn_viewtool.MoveLastItem = null;
            this.bn_viewtool.MoveNextItem = null;
            this.bn_viewtool.MovePreviousItem = null;
            this.bn_viewtool.Name = "bn_viewtool";
            this.bn_viewtool.PositionItem = null;
            this.bn_viewtool.Size = new System.Drawing.Size(948, 22);
            this.bn_viewtool.TabIndex = 15;
            this.bn_viewtool.Text = "bindingNavigator1";
            // 
            // bdn_firstpage
            // 
            this.bdn_firstpage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_firstpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bdn_firstpage.Name = "bdn_firstpage";
            this.bdn_firstpage.Size = new System.Drawing.Size(36, 19);
            this.bdn_firstpage.Text = "首页";
            this.bdn_firstpage.ToolTipText = "首页";
            this.bdn_firstpage.Click += new System.EventHandler(this.bdn_firstpage_Click);
            // 
            // bdn_priviouspage
            // 
            this.bdn_priviouspage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_priviouspage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bdn_priviouspage.Name = "bdn_priviouspage";
            this.bdn_priviouspage.Size = new System.Drawing.Size(48, 19);
            this.bdn_priviouspage.Text = "上一页";
            this.bdn_priviouspage.ToolTipText = "上一页";
            this.bdn_priviouspage.Click += new System.EventHandler(this.bdn_priviouspage_Click);
            // 
            // bdn_nextpage
            // 
            this.bdn_nextpage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_nextpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bdn_nextpage.Name = "bdn_nextpage";
            this.bdn_nextpage.Size = new System.Drawing.Size(48, 19);
            this.bdn_nextpage.Text = "下一页";
            this.bdn_nextpage.ToolTipText = "下一页";
            this.bdn_nextpage.Click += new System.EventHandler(this.bdn_nextpage_Click);
            // 
            // bdn_lastpage
            // 
            this.bdn_lastpage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_lastpage.ImageTransparentColor = System.Drawing.Color.Blue;
            this.bdn_lastpage.Name = "bdn_lastpage";
            this.bdn_lastpage.Size = new System.Drawing.Size(36, 19);
            this.bdn_lastpage.Text = "尾页";
            this.bdn_lastpage.ToolTipText = "尾页";
            this.bdn_lastpage.Click += new System.EventHandler(this.bdn_lastpage_Click);
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 22);
            // 
            // bn_l_CurPage
            // 
            this.bn_l_CurPage.Name = "bn_l_CurPage";
            this.bn_l_CurPage.Size = new System.Drawing.Size(15, 19);
            this.bn_l_CurPage.Text = "1";
            this.bn_l_CurPage.ToolTipText = "当前页码";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(13, 19);
            this.toolStripLabel3.Text = "/";
            // 
            // bdn_TotalPage
            // 
            this.bdn_TotalPage.Name = "bdn_TotalPage";
            this.bdn_TotalPage.Size = new System.Drawing.Size(15, 19);
            this.bdn_TotalPage.Text = "1";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(20, 19);
            this.toolStripLabel4.Text = "页";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 22);
            // 
            // bn_l_TotalNum
            // 
            this.bn_l_TotalNum.Name = "bn_l_TotalNum";
            this.bn_l_TotalNum.Size = new System.Drawing.Size(63, 19);
            this.bn_l_TotalNum.Text = "共0条记录";
            this.bn_l_TotalNum.ToolTipText = "共多少条条记录";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 22);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(32, 19);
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
            this.tscb_PageSize.Size = new System.Drawing.Size(80, 22);
            this.tscb_PageSize.ToolTipText = "每页显示多少项";
            this.tscb_PageSize.SelectedIndexChanged += new System.EventHandler(this.tscb_PageSize_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(20, 19);
            this.toolStripLabel2.Text = "条";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 22);
            // 
            // gbSettle
            // 
            this.gbSettle.Controls.Add(this.panel3);
            this.gbSettle.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSettle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbSettle.Location = new System.Drawing.Point(0, 0);
            this.gbSettle.Name = "gbSettle";
            this.gbSettle.Size = new System.Drawing.Size(948, 135);
            this.gbSettle.TabIndex = 4;
            this.gbSettle.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.loadingCircle);
            this.panel3.Controls.Add(this.btRefresh);
            this.panel3.Controls.Add(this.cb_Status);
            this.panel3.Controls.Add(this.lb_Status);
            this.panel3.Controls.Add(this.tbSeller);
            this.panel3.Controls.Add(this.bnReset);
            this.panel3.Controls.Add(this.tbSettleNo);
            this.panel3.Controls.Add(this.bnSearch);
            this.panel3.Controls.Add(this.lbSeller);
            this.panel3.Controls.Add(this.dpEndApplyDate);
            this.panel3.Controls.Add(this.note1);
            this.panel3.Controls.Add(this.dpStartApplyDate);
            this.panel3.Controls.Add(this.lbApplyDate);
            this.panel3.Controls.Add(this.dpEndSettleDate);
            this.panel3.Controls.Add(this.note2);
            this.panel3.Controls.Add(this.dpStartSettleDate);
            this.panel3.Controls.Add(this.lbSettleDate);
            this.panel3.Controls.Add(this.cbSettleComm);
            this.panel3.Controls.Add(this.lbSettleComm);
            this.panel3.Controls.Add(this.lbSettleNo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(942, 115);
            this.panel3.TabIndex = 105;
            // 
            // loadingCircle
            // 
            this.loadingCircle.Active = true;
            this.loadingCircle.Color = System.Drawing.Color.DarkGray;
            this.loadingCircle.InnerCircleRadius = 5;
            this.loadingCircle.Location = new System.Drawing.Point(431, 28);
            this.loadingCircle.Name = "loadingCircle";
            this.loadingCircle.NumberSpoke = 12;
            this.loadingCircle.OuterCircleRadius = 11;
            this.loadingCircle.RotationSpeed = 100;
            this.loadingCircle.Size = new System.Drawing.Size(52, 42);
            this.loadingCircle.SpokeThickness = 2;
            this.loadingCircle.StylePreset = ToolsLibrary.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle.TabIndex = 104;
            this.loadingCircle.Visible = false;
            // 
            // btRefresh
            // 
            this.btRefresh.Location = new System.Drawing.Point(876, 22);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(38, 23);
            this.btRefresh.TabIndex = 27;
            this.btRefresh.Text = "刷新";
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Visible = false;
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // cb_Status
            // 
            this.cb_Status.DropDownHeight = 306;
            this.cb_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Status.FormattingEnabled = true;
            this.cb_Status.IntegralHeight = false;
            this.cb_Status.Location = new System.Drawing.Point(711, 25);
            this.cb_Status.Name = "cb_Status";
            this.cb_Status.Size = new System.Drawing.Size(159, 20);
            this.cb_Status.TabIndex = 26;
            // 
            // lb_Status
            // 
            this.lb_Status.AutoSize = true;
            this.lb_Status.Location = new System.Drawing.Point(669, 28);
            this.lb_Status.Name = "lb_Status";
            this.lb_Status.Size = new System.Drawing.Size(35, 12);
            this.lb_Status.TabIndex = 25;
            this.lb_Status.Text = "状态:";
            // 
            // tbSeller
            // 
            this.tbSeller.Location = new System.Drawing.Point(522, 23);
            this.tbSeller.MaxLength = 200;
            this.tbSeller.Name = "tbSeller";
            this.tbSeller.Size = new System.Drawing.Size(137, 21);
            this.tbSeller.TabIndex = 24;
            // 
            // bnReset
            // 
            this.bnReset.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnReset.Location = new System.Drawing.Point(772, 63);
            this.bnReset.Name = "bnReset";
            this.bnReset.Size = new System.Drawing.Size(60, 23);
            this.bnReset.TabIndex = 6;
            this.bnReset.Text = "重置";
            this.bnReset.UseVisualStyleBackColor = true;
            this.bnReset.Click += new System.EventHandler(this.bnReset_Click);
            // 
            // tbSettleNo
            // 
            this.tbSettleNo.Location = new System.Drawing.Point(84, 23);
            this.tbSettleNo.MaxLength = 18;
            this.tbSettleNo.Name = "tbSettleNo";
            this.tbSettleNo.Size = new System.Drawing.Size(137, 21);
            this.tbSettleNo.TabIndex = 23;
            // 
            // bnSearch
            // 
            this.bnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnSearch.Location = new System.Drawing.Point(711, 63);
            this.bnSearch.Name = "bnSearch";
            this.bnSearch.Size = new System.Drawing.Size(60, 23);
            this.bnSearch.TabIndex = 5;
            this.bnSearch.Text = "查询";
            this.bnSearch.UseVisualStyleBackColor = true;
            this.bnSearch.Click += new System.EventHandler(this.bnSearch_Click);
            // 
            // lbSeller
            // 
            this.lbSeller.AutoSize = true;
            this.lbSeller.Location = new System.Drawing.Point(445, 28);
            this.lbSeller.Name = "lbSeller";
            this.lbSeller.Size = new System.Drawing.Size(71, 12);
            this.lbSeller.TabIndex = 20;
            this.lbSeller.Text = "挂牌方编号:";
            // 
            // dpEndApplyDate
            // 
            this.dpEndApplyDate.CustomFormat = "yyyy-MM-dd";
            this.dpEndApplyDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpEndApplyDate.Location = new System.Drawing.Point(223, 64);
            this.dpEndApplyDate.Name = "dpEndApplyDate";
            this.dpEndApplyDate.ShowCheckBox = true;
            this.dpEndApplyDate.Size = new System.Drawing.Size(104, 21);
            this.dpEndApplyDate.TabIndex = 17;
            // 
            // note1
            // 
            this.note1.AutoSize = true;
            this.note1.Location = new System.Drawing.Point(202, 68);
            this.note1.Name = "note1";
            this.note1.Size = new System.Drawing.Size(17, 12);
            this.note1.TabIndex = 16;
            this.note1.Text = "--";
            // 
            // dpStartApplyDate
            // 
            this.dpStartApplyDate.CustomFormat = "yyyy-MM-dd";
            this.dpStartApplyDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpStartApplyDate.Location = new System.Drawing.Point(94, 64);
            this.dpStartApplyDate.Name = "dpStartApplyDate";
            this.dpStartApplyDate.ShowCheckBox = true;
            this.dpStartApplyDate.Size = new System.Drawing.Size(104, 21);
            this.dpStartApplyDate.TabIndex = 11;
            // 
            // lbApplyDate
            // 
            this.lbApplyDate.AutoSize = true;
            this.lbApplyDate.Location = new System.Drawing.Point(21, 68);
            this.lbApplyDate.Name = "lbApplyDate";
            this.lbApplyDate.Size = new System.Drawing.Size(71, 12);
            this.lbApplyDate.TabIndex = 10;
            this.lbApplyDate.Text = "交收申请日:";
            this.lbApplyDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dpEndSettleDate
            // 
            this.dpEndSettleDate.CustomFormat = "yyyy-MM-dd";
            this.dpEndSettleDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpEndSettleDate.Location = new System.Drawing.Point(540, 64);
            this.dpEndSettleDate.Name = "dpEndSettleDate";
            this.dpEndSettleDate.ShowCheckBox = true;
            this.dpEndSettleDate.Size = new System.Drawing.Size(104, 21);
            this.dpEndSettleDate.TabIndex = 15;
            // 
            // note2
            // 
            this.note2.AutoSize = true;
            this.note2.Location = new System.Drawing.Point(520, 68);
            this.note2.Name = "note2";
            this.note2.Size = new System.Drawing.Size(17, 12);
            this.note2.TabIndex = 10;
            this.note2.Text = "--";
            // 
            // dpStartSettleDate
            // 
            this.dpStartSettleDate.CustomFormat = "yyyy-MM-dd";
            this.dpStartSettleDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpStartSettleDate.Location = new System.Drawing.Point(412, 64);
            this.dpStartSettleDate.Name = "dpStartSettleDate";
            this.dpStartSettleDate.ShowCheckBox = true;
            this.dpStartSettleDate.Size = new System.Drawing.Size(104, 21);
            this.dpStartSettleDate.TabIndex = 9;
            // 
            // lbSettleDate
            // 
            this.lbSettleDate.AutoSize = true;
            this.lbSettleDate.Location = new System.Drawing.Point(368, 68);
            this.lbSettleDate.Name = "lbSettleDate";
            this.lbSettleDate.Size = new System.Drawing.Size(47, 12);
            this.lbSettleDate.TabIndex = 8;
            this.lbSettleDate.Text = "交收日:";
            this.lbSettleDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbSettleComm
            // 
            this.cbSettleComm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSettleComm.FormattingEnabled = true;
            this.cbSettleComm.Location = new System.Drawing.Point(297, 23);
            this.cbSettleComm.Name = "cbSettleComm";
            this.cbSettleComm.Size = new System.Drawing.Size(137, 20);
            this.cbSettleComm.TabIndex = 3;
            // 
            // lbSettleComm
            // 
            this.lbSettleComm.AutoSize = true;
            this.lbSettleComm.Location = new System.Drawing.Point(232, 28);
            this.lbSettleComm.Name = "lbSettleComm";
            this.lbSettleComm.Size = new System.Drawing.Size(59, 12);
            this.lbSettleComm.TabIndex = 2;
            this.lbSettleComm.Text = "产品名称:";
            // 
            // lbSettleNo
            // 
            this.lbSettleNo.AutoSize = true;
            this.lbSettleNo.Location = new System.Drawing.Point(18, 28);
            this.lbSettleNo.Name = "lbSettleNo";
            this.lbSettleNo.Size = new System.Drawing.Size(59, 12);
            this.lbSettleNo.TabIndex = 0;
            this.lbSettleNo.Text = "交收单号:";
            // 
            // tp_lading_query
            // 
            this.tp_lading_query.Controls.Add(this.panel2);
            this.tp_lading_query.Controls.Add(this.gbLading);
            this.tp_lading_query.Location = new System.Drawing.Point(4, 22);
            this.tp_lading_query.Name = "tp_lading_query";
            this.tp_lading_query.Padding = new System.Windows.Forms.Padding(3);
            this.tp_lading_query.Size = new System.Drawing.Size(954, 516);
            this.tp_lading_query.TabIndex = 1;
            this.tp_lading_query.Text = "提货单查询";
            this.tp_lading_query.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvLadingInfo);
            this.panel2.Controls.Add(this.bindingNavigator1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 138);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(948, 375);
            this.panel2.TabIndex = 1;
            // 
            // dgvLadingInfo
            // 
            this.dgvLadingInfo.AllowUserToAddRows = false;
            this.dgvLadingInfo.AllowUserToDeleteRows = false;
            this.dgvLadingInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.dgvLadingInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvLadingInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dgvLadingInfo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvLadingInfo.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvLadingInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvLadingInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLadingInfo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvLadingInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLadingInfo.Location = new System.Drawing.Point(0, 0);
            this.dgvLadingInfo.Margin = new System.Windows.Forms.Padding(4);
            this.dgvLadingInfo.MultiSelect = false;
            this.dgvLadingInfo.Name = "dgvLadingInfo";
            this.dgvLadingInfo.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvLadingInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvLadingInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvLadingInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLadingInfo.Size = new System.Drawing.Size(948, 353);
            this.dgvLadingInfo.TabIndex = 23;
            this.dgvLadingInfo.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvLadingInfo_RowPostPaint);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.AutoSize = false;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bdn_lading_firstpage,
            this.bdn_lading_priviouspage,
            this.bdn_lading_nextpage,
            this.bdn_lading_lastpage,
            this.toolStripSeparator2,
            this.bn_l_lading_CurPage,
            this.toolStripLabel6,
            this.bdn_lading_TotalPage,
            this.toolStripLabel8,
            this.toolStripSeparator3,
            this.bn_l_lading_TotalNum,
            this.toolStripSeparator4,
            this.toolStripLabel10,
            this.tscb_lading_PageSize,
            this.toolStripLabel11,
            this.toolStripSeparator5});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 353);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(948, 22);
            this.bindingNavigator1.TabIndex = 22;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // bdn_lading_firstpage
            // 
            this.bdn_lading_firstpage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_lading_firstpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bdn_lading_firstpage.Name = "bdn_lading_firstpage";
            this.bdn_lading_firstpage.Size = new System.Drawing.Size(36, 19);
            this.bdn_lading_firstpage.Text = "首页";
            this.bdn_lading_firstpage.ToolTipText = "首页";
            this.bdn_lading_firstpage.Click += new System.EventHandler(this.bdn_lading_firstpage_Click);
            // 
            // bdn_lading_priviouspage
            // 
            this.bdn_lading_priviouspage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_lading_priviouspage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bdn_lading_priviouspage.Name = "bdn_lading_priviouspage";
            this.bdn_lading_priviouspage.Size = new System.Drawing.Size(48, 19);
            this.bdn_lading_priviouspage.Text = "上一页";
            this.bdn_lading_priviouspage.ToolTipText = "上一页";
            this.bdn_lading_priviouspage.Click += new System.EventHandler(this.bdn_lading_priviouspage_Click);
            // 
            // bdn_lading_nextpage
            // 
            this.bdn_lading_nextpage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_lading_nextpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bdn_lading_nextpage.Name = "bdn_lading_nextpage";
            this.bdn_lading_nextpage.Size = new System.Drawing.Size(48, 19);
            this.bdn_lading_nextpage.Text = "下一页";
            this.bdn_lading_nextpage.ToolTipText = "下一页";
            this.bdn_lading_nextpage.Click += new System.EventHandler(this.bdn_lading_nextpage_Click);
            // 
            // bdn_lading_lastpage
            // 
            this.bdn_lading_lastpage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bdn_lading_lastpage.ImageTransparentColor = System.Drawing.Color.Blue;
            this.bdn_lading_lastpage.Name = "bdn_lading_lastpage";
            this.bdn_lading_lastpage.Size = new System.Drawing.Size(36, 19);
            this.bdn_lading_lastpage.Text = "尾页";
            this.bdn_lading_lastpage.ToolTipText = "尾页";
            this.bdn_lading_lastpage.Click += new System.EventHandler(this.bdn_lading_lastpage_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 22);
            // 
            // bn_l_lading_CurPage
            // 
            this.bn_l_lading_CurPage.Name = "bn_l_lading_CurPage";
            this.bn_l_lading_CurPage.Size = new System.Drawing.Size(15, 19);
            this.bn_l_lading_CurPage.Text = "1";
            this.bn_l_lading_CurPage.ToolTipText = "当前页码";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(13, 19);
            this.toolStripLabel6.Text = "/";
            // 
            // bdn_lading_TotalPage
            // 
            this.bdn_lading_TotalPage.Name = "bdn_lading_TotalPage";
            this.bdn_lading_TotalPage.Size = new System.Drawing.Size(15, 19);
            this.bdn_lading_TotalPage.Text = "1";
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new System.Drawing.Size(20, 19);
            this.toolStripLabel8.Text = "页";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 22);
            // 
            // bn_l_lading_TotalNum
            // 
            this.bn_l_lading_TotalNum.Name = "bn_l_lading_TotalNum";
            this.bn_l_lading_TotalNum.Size = new System.Drawing.Size(63, 19);
            this.bn_l_lading_TotalNum.Text = "共0条记录";
            this.bn_l_lading_TotalNum.ToolTipText = "共多少条条记录";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 22);
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Name = "toolStripLabel10";
            this.toolStripLabel10.Size = new System.Drawing.Size(32, 19);
            this.toolStripLabel10.Text = "每页";
            // 
            // tscb_lading_PageSize
            // 
            this.tscb_lading_PageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscb_lading_PageSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tscb_lading_PageSize.Items.AddRange(new object[] {
            "5",
            "20",
            "50",
            "100"});
            this.tscb_lading_PageSize.Name = "tscb_lading_PageSize";
            this.tscb_lading_PageSize.Size = new System.Drawing.Size(80, 22);
            this.tscb_lading_PageSize.ToolTipText = "每页显示多少项";
            this.tscb_lading_PageSize.SelectedIndexChanged += new System.EventHandler(this.tscb_lading_PageSize_SelectedIndexChanged);
            // 
            // toolStripLabel11
            // 
            this.toolStripLabel11.Name = "toolStripLabel11";
            this.toolStripLabel11.Size = new System.Drawing.Size(20, 19);
            this.toolStripLabel11.Text = "条";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 22);
            // 
            // gbLading
            // 
            this.gbLading.Controls.Add(this.panel4);
            this.gbLading.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbLading.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbLading.Location = new System.Drawing.Point(3, 3);
            this.gbLading.Name = "gbLading";
            this.gbLading.Size = new System.Drawing.Size(948, 135);
            this.gbLading.TabIndex = 0;
            this.gbLading.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.cbLadingComm);
            this.panel4.Controls.Add(this.bnResetLading);
            this.panel4.Controls.Add(this.bnSearchLading);
            this.panel4.Controls.Add(this.dpEndCreateDate);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.dpStartCreateDate);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.tbStore1);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.tbBrand);
            this.panel4.Controls.Add(this.lbBrand);
            this.panel4.Controls.Add(this.lbType);
            this.panel4.Controls.Add(this.tbSettleNo1);
            this.panel4.Controls.Add(this.lbSettleNo1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 17);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(942, 115);
            this.panel4.TabIndex = 37;
            // 
            // cbLadingComm
            // 
            this.cbLadingComm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLadingComm.FormattingEnabled = true;
            this.cbLadingComm.Location = new System.Drawing.Point(297, 23);
            this.cbLadingComm.Name = "cbLadingComm";
            this.cbLadingComm.Size = new System.Drawing.Size(137, 20);
            this.cbLadingComm.TabIndex = 36;
            // 
            // bnResetLading
            // 
            this.bnResetLading.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnResetLading.Location = new System.Drawing.Point(631, 59);
            this.bnResetLading.Name = "bnResetLading";
            this.bnResetLading.Size = new System.Drawing.Size(60, 23);
            this.bnResetLading.TabIndex = 3;
            this.bnResetLading.Text = "重置";
            this.bnResetLading.UseVisualStyleBackColor = true;
            this.bnResetLading.Click += new System.EventHandler(this.bnResetLading_Click);
            // 
            // bnSearchLading
            // 
            this.bnSearchLading.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnSearchLading.Location = new System.Drawing.Point(567, 59);
            this.bnSearchLading.Name = "bnSearchLading";
            this.bnSearchLading.Size = new System.Drawing.Size(60, 23);
            this.bnSearchLading.TabIndex = 2;
            this.bnSearchLading.Text = "查询";
            this.bnSearchLading.UseVisualStyleBackColor = true;
            this.bnSearchLading.Click += new System.EventHandler(this.bnSearchLading_Click);
            // 
            // dpEndCreateDate
            // 
            this.dpEndCreateDate.CustomFormat = "yyyy-MM-dd";
            this.dpEndCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpEndCreateDate.Location = new System.Drawing.Point(430, 62);
            this.dpEndCreateDate.Name = "dpEndCreateDate";
            this.dpEndCreateDate.ShowCheckBox = true;
            this.dpEndCreateDate.Size = new System.Drawing.Size(104, 21);
            this.dpEndCreateDate.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(407, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 34;
            this.label2.Text = "--";
            // 
            // dpStartCreateDate
            // 
            this.dpStartCreateDate.CustomFormat = "yyyy-MM-dd";
            this.dpStartCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpStartCreateDate.Location = new System.Drawing.Point(297, 62);
            this.dpStartCreateDate.Name = "dpStartCreateDate";
            this.dpStartCreateDate.ShowCheckBox = true;
            this.dpStartCreateDate.Size = new System.Drawing.Size(104, 21);
            this.dpStartCreateDate.TabIndex = 33;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(232, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 32;
            this.label3.Text = "生成日期:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbStore1
            // 
            this.tbStore1.Location = new System.Drawing.Point(84, 61);
            this.tbStore1.MaxLength = 200;
            this.tbStore1.Name = "tbStore1";
            this.tbStore1.Size = new System.Drawing.Size(137, 21);
            this.tbStore1.TabIndex = 31;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "仓库名称:";
            // 
            // tbBrand
            // 
            this.tbBrand.Location = new System.Drawing.Point(490, 23);
            this.tbBrand.MaxLength = 18;
            this.tbBrand.Name = "tbBrand";
            this.tbBrand.Size = new System.Drawing.Size(137, 21);
            this.tbBrand.TabIndex = 29;
            // 
            // lbBrand
            // 
            this.lbBrand.AutoSize = true;
            this.lbBrand.Location = new System.Drawing.Point(452, 28);
            this.lbBrand.Name = "lbBrand";
            this.lbBrand.Size = new System.Drawing.Size(35, 12);
            this.lbBrand.TabIndex = 28;
            this.lbBrand.Text = "品牌:";
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(232, 28);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(59, 12);
            this.lbType.TabIndex = 26;
            this.lbType.Text = "产品名称:";
            // 
            // tbSettleNo1
            // 
            this.tbSettleNo1.Location = new System.Drawing.Point(84, 23);
            this.tbSettleNo1.MaxLength = 18;
            this.tbSettleNo1.Name = "tbSettleNo1";
            this.tbSettleNo1.Size = new System.Drawing.Size(137, 21);
            this.tbSettleNo1.TabIndex = 25;
            // 
            // lbSettleNo1
            // 
            this.lbSettleNo1.AutoSize = true;
            this.lbSettleNo1.Location = new System.Drawing.Point(18, 28);
            this.lbSettleNo1.Name = "lbSettleNo1";
            this.lbSettleNo1.Size = new System.Drawing.Size(59, 12);
            this.lbSettleNo1.TabIndex = 24;
            this.lbSettleNo1.Text = "交收单号:";
            // 
            // ss_status
            // 
            this.ss_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.info,
            this.toolStripSystemStatus,
            this.tss_service,
            this.tss_service_value,
            this.tssl_account,
            this.tssl_account_value,
            this.tssl_connect});
            this.ss_status.Location = new System.Drawing.Point(0, 542);
            this.ss_status.Name = "ss_status";
            this.ss_status.Size = new System.Drawing.Size(962, 22);
            this.ss_status.TabIndex = 9;
            this.ss_status.Text = "statusStrip1";
            this.ss_status.Resize += new System.EventHandler(this.statusInfo_Resize);
            // 
            // info
            // 
            this.info.AutoSize = false;
            this.info.ForeColor = System.Drawing.SystemColors.ControlText;
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(50, 17);
            this.info.Text = "信息";
            this.info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripSystemStatus
            // 
            this.toolStripSystemStatus.AutoSize = false;
            this.toolStripSystemStatus.Name = "toolStripSystemStatus";
            this.toolStripSystemStatus.Size = new System.Drawing.Size(125, 17);
            this.toolStripSystemStatus.Text = "系统状态：初始化完成";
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
            this.tssl_account.Size = new System.Drawing.Size(68, 17);
            this.tssl_account.Text = "登陆账号：";
            // 
            // tssl_account_value
            // 
            this.tssl_account_value.Name = "tssl_account_value";
            this.tssl_account_value.Size = new System.Drawing.Size(80, 17);
            this.tssl_account_value.Text = "XXX XXXXX ";
            // 
            // tssl_connect
            // 
            this.tssl_connect.BackColor = System.Drawing.Color.Lime;
            this.tssl_connect.Name = "tssl_connect";
            this.tssl_connect.Size = new System.Drawing.Size(32, 17);
            this.tssl_connect.Text = "连接";
            this.tssl_connect.Click += new System.EventHandler(this.tssl_connect_Click);
            // 
            // Settle_Client
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 564);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ss_status);
            this.Name = "Settle_Client";
            this.Text = "交收系统";
            this.Load += new System.EventHandler(this.Settle_Client_Load);
            this.Shown += new System.EventHandler(this.Settle_Client_Shown);
            this.VisibleChanged += new System.EventHandler(this.Settle_Client_VisibleChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Settle_Client_FormClosed);
            this.cms_view.ResumeLayout(false);
            this.cms_links.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tp_settle_query.ResumeLayout(false);
            this.plSettle.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgSettleInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bn_viewtool)).EndInit();
            this.bn_viewtool.ResumeLayout(false);
            this.bn_viewtool.PerformLayout();
            this.gbSettle.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tp_lading_query.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLadingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.gbLading.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ss_status.ResumeLayout(false);
            this.ss_status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 菜单:刷新
        private System.Windows.Forms.ContextMenuStrip cms_view;
        private System.Windows.Forms.ToolStripMenuItem tsmi_refresh;
        #endregion

        #region 多IP相关
        private System.Windows.Forms.ContextMenuStrip cms_links;
        private System.Windows.Forms.ToolStripComboBox tscbMultiServerList;
        #endregion

        #region 交收单相关

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tp_settle_query;

        //交收面板
        private System.Windows.Forms.Panel plSettle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dvgSettleInfo;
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
        private System.Windows.Forms.GroupBox gbSettle;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cb_Status;
        private System.Windows.Forms.Label lb_Status;
        private System.Windows.Forms.TextBox tbSeller;
        private System.Windows.Forms.Button bnReset;
        private System.Windows.Forms.TextBox tbSettleNo;
        private System.Windows.Forms.Button bnSearch;
        private System.Windows.Forms.Label lbSeller;
        private System.Windows.Forms.DateTimePicker dpEndApplyDate;
        private System.Windows.Forms.Label note1;
        private System.Windows.Forms.DateTimePicker dpStartApplyDate;
        private System.Windows.Forms.Label lbApplyDate;
        private System.Windows.Forms.DateTimePicker dpEndSettleDate;
        private System.Windows.Forms.Label note2;
        private System.Windows.Forms.DateTimePicker dpStartSettleDate;
        private System.Windows.Forms.Label lbSettleDate;
        private System.Windows.Forms.ComboBox cbSettleComm;
        private System.Windows.Forms.Label lbSettleComm;
        private System.Windows.Forms.Label lbSettleNo;
        private LoadingCircle loadingCircle;
        private System.Windows.Forms.Button btRefresh;

        #endregion

        #region 交收提货单相关
        private System.Windows.Forms.TabPage tp_lading_query;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvLadingInfo;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton bdn_lading_firstpage;
        private System.Windows.Forms.ToolStripButton bdn_lading_priviouspage;
        private System.Windows.Forms.ToolStripButton bdn_lading_nextpage;
        private System.Windows.Forms.ToolStripButton bdn_lading_lastpage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel bn_l_lading_CurPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripLabel bdn_lading_TotalPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel bn_l_lading_TotalNum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel10;
        private System.Windows.Forms.ToolStripComboBox tscb_lading_PageSize;
        private System.Windows.Forms.ToolStripLabel toolStripLabel11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.GroupBox gbLading;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox cbLadingComm;
        private System.Windows.Forms.Button bnResetLading;
        private System.Windows.Forms.Button bnSearchLading;
        private System.Windows.Forms.DateTimePicker dpEndCreateDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dpStartCreateDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbStore1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbBrand;
        private System.Windows.Forms.Label lbBrand;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.TextBox tbSettleNo1;
        private System.Windows.Forms.Label lbSettleNo1;
        #endregion

        #region 菜单:状态栏
        private System.Windows.Forms.StatusStrip ss_status;
        private System.Windows.Forms.ToolStripStatusLabel info;
        private System.Windows.Forms.ToolStripStatusLabel toolStripSystemStatus;
        private System.Windows.Forms.ToolStripStatusLabel tss_service;
        private System.Windows.Forms.ToolStripStatusLabel tss_service_value;
        private System.Windows.Forms.ToolStripStatusLabel tssl_account;
        private System.Windows.Forms.ToolStripStatusLabel tssl_account_value;
        private System.Windows.Forms.ToolStripStatusLabel tssl_connect;
        #endregion
    }
}
