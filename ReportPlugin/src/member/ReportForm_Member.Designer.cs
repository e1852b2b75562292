namespace ReportPlugin.member
{
	public partial class ReportForm_Member
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource6 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource7 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource8 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource9 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource10 = new Microsoft.Reporting.WinForms.ReportDataSource();
			this.p_search = new System.Windows.Forms.Panel();
			this.btn_reset = new System.Windows.Forms.Button();
			this.cb_fundsstat = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cb_fundsflow = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cb_holdorder = new System.Windows.Forms.CheckBox();
			this.b_search = new System.Windows.Forms.Button();
			this.cb_orders = new System.Windows.Forms.CheckBox();
			this.dtpStart = new System.Windows.Forms.DateTimePicker();
			this.cb_closeorder = new System.Windows.Forms.CheckBox();
			this.dtpEnd = new System.Windows.Forms.DateTimePicker();
			this.rv_view = new Microsoft.Reporting.WinForms.ReportViewer();
			this.ss_status = new System.Windows.Forms.StatusStrip();
			this.tss_service = new System.Windows.Forms.ToolStripStatusLabel();
			this.tss_service_value = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssl_line_1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssl_account = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssl_account_value = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssl_line_2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssl_connect = new System.Windows.Forms.ToolStripStatusLabel();
			this.cms_links = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tscbMultiServerList = new System.Windows.Forms.ToolStripComboBox();
			this.p_loading = new System.Windows.Forms.Panel();
			this.lc_image = new ToolsLibrary.LoadingCircle();
			this.p_search.SuspendLayout();
			this.ss_status.SuspendLayout();
			this.cms_links.SuspendLayout();
			this.p_loading.SuspendLayout();
			this.SuspendLayout();
			// 
			// p_search
			// 
			this.p_search.Controls.Add(this.p_loading);
			this.p_search.Controls.Add(this.btn_reset);
			this.p_search.Controls.Add(this.cb_fundsstat);
			this.p_search.Controls.Add(this.label2);
			this.p_search.Controls.Add(this.cb_fundsflow);
			this.p_search.Controls.Add(this.label1);
			this.p_search.Controls.Add(this.cb_holdorder);
			this.p_search.Controls.Add(this.b_search);
			this.p_search.Controls.Add(this.cb_orders);
			this.p_search.Controls.Add(this.dtpStart);
			this.p_search.Controls.Add(this.cb_closeorder);
			this.p_search.Controls.Add(this.dtpEnd);
			this.p_search.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_search.Location = new System.Drawing.Point(0, 0);
			this.p_search.Name = "p_search";
			this.p_search.Size = new System.Drawing.Size(639, 55);
			this.p_search.TabIndex = 1;
			// 
			// btn_reset
			// 
			this.btn_reset.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_reset.Location = new System.Drawing.Point(414, 30);
			this.btn_reset.Name = "btn_reset";
			this.btn_reset.Size = new System.Drawing.Size(41, 21);
			this.btn_reset.TabIndex = 11;
			this.btn_reset.Text = "重置";
			this.btn_reset.UseVisualStyleBackColor = true;
			this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
			// 
			// cb_fundsstat
			// 
			this.cb_fundsstat.AutoSize = true;
			this.cb_fundsstat.Checked = true;
			this.cb_fundsstat.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_fundsstat.Location = new System.Drawing.Point(314, 31);
			this.cb_fundsstat.Name = "cb_fundsstat";
			this.cb_fundsstat.Size = new System.Drawing.Size(72, 16);
			this.cb_fundsstat.TabIndex = 9;
			this.cb_fundsstat.Text = "资金状况";
			this.cb_fundsstat.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(214, 5);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "结束日期:";
			// 
			// cb_fundsflow
			// 
			this.cb_fundsflow.AutoSize = true;
			this.cb_fundsflow.Checked = true;
			this.cb_fundsflow.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_fundsflow.Location = new System.Drawing.Point(240, 31);
			this.cb_fundsflow.Name = "cb_fundsflow";
			this.cb_fundsflow.Size = new System.Drawing.Size(72, 16);
			this.cb_fundsflow.TabIndex = 8;
			this.cb_fundsflow.Text = "资金流水";
			this.cb_fundsflow.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "开始日期:";
			// 
			// cb_holdorder
			// 
			this.cb_holdorder.AutoSize = true;
			this.cb_holdorder.Checked = true;
			this.cb_holdorder.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_holdorder.Location = new System.Drawing.Point(164, 31);
			this.cb_holdorder.Name = "cb_holdorder";
			this.cb_holdorder.Size = new System.Drawing.Size(72, 16);
			this.cb_holdorder.TabIndex = 7;
			this.cb_holdorder.Text = "持仓明细";
			this.cb_holdorder.UseVisualStyleBackColor = true;
			// 
			// b_search
			// 
			this.b_search.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.b_search.Location = new System.Drawing.Point(414, 5);
			this.b_search.Name = "b_search";
			this.b_search.Size = new System.Drawing.Size(41, 21);
			this.b_search.TabIndex = 0;
			this.b_search.Text = "查询";
			this.b_search.UseVisualStyleBackColor = true;
			this.b_search.Click += new System.EventHandler(this.b_search_Click);
			// 
			// cb_orders
			// 
			this.cb_orders.AutoSize = true;
			this.cb_orders.Checked = true;
			this.cb_orders.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_orders.Location = new System.Drawing.Point(88, 31);
			this.cb_orders.Name = "cb_orders";
			this.cb_orders.Size = new System.Drawing.Size(72, 16);
			this.cb_orders.TabIndex = 6;
			this.cb_orders.Text = "成交明细";
			this.cb_orders.UseVisualStyleBackColor = true;
			// 
			// dtpStart
			// 
			this.dtpStart.CustomFormat = "yyyy-MM-dd";
			this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpStart.Location = new System.Drawing.Point(75, 3);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new System.Drawing.Size(88, 21);
			this.dtpStart.TabIndex = 3;
			// 
			// cb_closeorder
			// 
			this.cb_closeorder.AutoSize = true;
			this.cb_closeorder.Checked = true;
			this.cb_closeorder.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_closeorder.Location = new System.Drawing.Point(12, 31);
			this.cb_closeorder.Name = "cb_closeorder";
			this.cb_closeorder.Size = new System.Drawing.Size(72, 16);
			this.cb_closeorder.TabIndex = 5;
			this.cb_closeorder.Text = "平仓明细";
			this.cb_closeorder.UseVisualStyleBackColor = true;
			// 
			// dtpEnd
			// 
			this.dtpEnd.CustomFormat = "yyyy-MM-dd";
			this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEnd.Location = new System.Drawing.Point(277, 3);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(88, 21);
			this.dtpEnd.TabIndex = 4;
			// 
			// rv_view
			// 
			this.rv_view.Dock = System.Windows.Forms.DockStyle.Fill;
			reportDataSource6.Name = "DataSet_Member_dt_closeorder";
			reportDataSource6.Value = null;
			reportDataSource7.Name = "DataSet_Member_dt_orders";
			reportDataSource7.Value = null;
			reportDataSource8.Name = "DataSet_Member_dt_holdorder";
			reportDataSource8.Value = null;
			reportDataSource9.Name = "DataSet_Member_dt_fundsflow";
			reportDataSource9.Value = null;
			reportDataSource10.Name = "DataSet_Member_dt_fundsstat";
			reportDataSource10.Value = null;
			this.rv_view.LocalReport.DataSources.Add(reportDataSource6);
			this.rv_view.LocalReport.DataSources.Add(reportDataSource7);
			this.rv_view.LocalReport.DataSources.Add(reportDataSource8);
			this.rv_view.LocalReport.DataSources.Add(reportDataSource9);
			this.rv_view.LocalReport.DataSources.Add(reportDataSource10);
			this.rv_view.LocalReport.ReportEmbeddedResource = "ReportPlugin.member.Report_Member.rdlc";
			this.rv_view.Location = new System.Drawing.Point(0, 55);
			this.rv_view.Name = "rv_view";
			this.rv_view.ShowBackButton = false;
			this.rv_view.ShowContextMenu = false;
			this.rv_view.ShowCredentialPrompts = false;
			this.rv_view.ShowDocumentMapButton = false;
			this.rv_view.ShowFindControls = false;
			this.rv_view.ShowParameterPrompts = false;
			this.rv_view.ShowRefreshButton = false;
			this.rv_view.ShowStopButton = false;
			this.rv_view.Size = new System.Drawing.Size(639, 276);
			this.rv_view.TabIndex = 2;
			this.rv_view.ReportError += new Microsoft.Reporting.WinForms.ReportErrorEventHandler(this.rv_view_ReportError);
			// 
			// ss_status
			// 
			this.ss_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tss_service,
            this.tss_service_value,
            this.tssl_line_1,
            this.tssl_account,
            this.tssl_account_value,
            this.tssl_line_2,
            this.tssl_connect});
			this.ss_status.Location = new System.Drawing.Point(0, 331);
			this.ss_status.Name = "ss_status";
			this.ss_status.Size = new System.Drawing.Size(639, 22);
			this.ss_status.TabIndex = 3;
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
			// tssl_line_2
			// 
			this.tssl_line_2.Name = "tssl_line_2";
			this.tssl_line_2.Size = new System.Drawing.Size(28, 17);
			this.tssl_line_2.Text = "     ";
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
			// p_loading
			// 
			this.p_loading.Controls.Add(this.lc_image);
			this.p_loading.Dock = System.Windows.Forms.DockStyle.Fill;
			this.p_loading.Location = new System.Drawing.Point(0, 0);
			this.p_loading.Name = "p_loading";
			this.p_loading.Size = new System.Drawing.Size(639, 55);
			this.p_loading.TabIndex = 4;
			this.p_loading.Visible = false;
			// 
			// lc_image
			// 
			this.lc_image.Active = false;
			this.lc_image.BackColor = System.Drawing.Color.Transparent;
			this.lc_image.Color = System.Drawing.Color.DarkOrange;
			this.lc_image.InnerCircleRadius = 5;
			this.lc_image.Location = new System.Drawing.Point(277, 12);
			this.lc_image.Name = "lc_image";
			this.lc_image.NumberSpoke = 12;
			this.lc_image.OuterCircleRadius = 11;
			this.lc_image.RotationSpeed = 100;
			this.lc_image.Size = new System.Drawing.Size(42, 35);
			this.lc_image.SpokeThickness = 2;
			this.lc_image.StylePreset = ToolsLibrary.LoadingCircle.StylePresets.MacOSX;
			this.lc_image.TabIndex = 24;
			this.lc_image.Visible = false;
			// 
			// ReportForm_Member
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(639, 353);
			this.Controls.Add(this.rv_view);
			this.Controls.Add(this.ss_status);
			this.Controls.Add(this.p_search);
			this.Name = "ReportForm_Member";
			this.Text = "ReportForm_Member";
			this.Load += new System.EventHandler(this.ReportForm_Member_Load);
			this.p_search.ResumeLayout(false);
			this.p_search.PerformLayout();
			this.ss_status.ResumeLayout(false);
			this.ss_status.PerformLayout();
			this.cms_links.ResumeLayout(false);
			this.p_loading.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Panel p_search;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.CheckBox cb_fundsstat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cb_fundsflow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cb_holdorder;
        private System.Windows.Forms.Button b_search;
        private System.Windows.Forms.CheckBox cb_orders;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.CheckBox cb_closeorder;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private Microsoft.Reporting.WinForms.ReportViewer rv_view;
        private System.Windows.Forms.StatusStrip ss_status;
        private System.Windows.Forms.ToolStripStatusLabel tss_service;
        private System.Windows.Forms.ToolStripStatusLabel tss_service_value;
        private System.Windows.Forms.ToolStripStatusLabel tssl_line_1;
        private System.Windows.Forms.ToolStripStatusLabel tssl_account;
        private System.Windows.Forms.ToolStripStatusLabel tssl_account_value;
        private System.Windows.Forms.ToolStripStatusLabel tssl_line_2;
        private System.Windows.Forms.ToolStripStatusLabel tssl_connect;
        private System.Windows.Forms.ContextMenuStrip cms_links;
        private System.Windows.Forms.ToolStripComboBox tscbMultiServerList;
		private System.Windows.Forms.Panel p_loading;
		private ToolsLibrary.LoadingCircle lc_image;
	}
}
