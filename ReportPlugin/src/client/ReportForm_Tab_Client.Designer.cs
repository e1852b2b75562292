// 窗体布局: 自 ReportForm_Tab_Client.AdvancedSearch.cs (不参与生成的仓储版本) 移来的 InitializeComponent 及其 Setup* 辅助方法
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ToolsLibrary;

namespace ReportPlugin.client
{
    public partial class ReportForm_Tab_Client
    {
        #region 窗体布局
        /// <summary>
        /// All listed containers are suspended before any child is configured and resumed only at
        /// the end. This keeps Dock and Anchor from recomputing for every property set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            dt_deliverydetailBindingSource = new BindingSource(components);
            ss_status = new StatusStrip();
            info = new ToolStripStatusLabel();
            tss_service = new ToolStripStatusLabel();
            tss_service_value = new ToolStripStatusLabel();
            tssl_account = new ToolStripStatusLabel();
            tssl_account_value = new ToolStripStatusLabel();
            tssl_connect = new ToolStripStatusLabel();
            cms_links = new ContextMenuStrip(components);
            tabPageInterest = new TabPage();
            rv_Interest = new ReportViewer();
            p_Search_Interest = new Panel();
            p_Loading_Interest = new Panel();
            lc_Image_Interest = new LoadingCircle();
            bn_Reset_Interest = new Button();
            lb_End_Interest = new Label();
            lb_Start_Interest = new Label();
            bn_Search_Interest = new Button();
            dtp_Start_Interest = new DateTimePicker();
            dtp_End_Interest = new DateTimePicker();
            tabPageFundState = new TabPage();
            rv_FundStatPosition = new ReportViewer();
            p_Search_FundStat = new Panel();
            p_Loading_FundStat = new Panel();
            lc_Image_FundStat = new LoadingCircle();
            bn_Reset_FundStat = new Button();
            lb_End_FundStat = new Label();
            lb_Start_FundStat = new Label();
            bn_Search_FundStat = new Button();
            dtp_Start_FundStat = new DateTimePicker();
            dtp_End_FundStat = new DateTimePicker();
            tabPageFundFlow = new TabPage();
            rv_FundFlow = new ReportViewer();
            p_Search_FundFlow = new Panel();
            p_Loading_FundFlow = new Panel();
            lc_Image_FundFlow = new LoadingCircle();
            bn_Reset_FundFlow = new Button();
            lb_End_FundFlow = new Label();
            lb_Start_FundFlow = new Label();
            bn_Search_FundFlow = new Button();
            dtp_Start_FundFlow = new DateTimePicker();
            dtp_End_FundFlow = new DateTimePicker();
            tabPageDelistingDelivery = new TabPage();
            rv_DelistingDeliveryPosition = new ReportViewer();
            p_Search_HoldOrder = new Panel();
            p_Loading_DelistingDelivery = new Panel();
            lc_Image_DelistingDelivery = new LoadingCircle();
            bn_Reset_DelistingDelivery = new Button();
            lb_End_DelistingDelivery = new Label();
            lb_Start_DelistingDelivery = new Label();
            bn_Search_DelistingDelivery = new Button();
            dtp_Start_DelistingDelivery = new DateTimePicker();
            dtp_End_DelistingDelivery = new DateTimePicker();
            tabPageDelistingHold = new TabPage();
            rv_DelistingHoldPosition = new ReportViewer();
            p_Search_Order = new Panel();
            p_Loading_DelistingHold = new Panel();
            lc_Image_DelistingHold = new LoadingCircle();
            bn_Reset_DelistingHold = new Button();
            lb_End_DelistingHold = new Label();
            lb_Start_DelistingHold = new Label();
            bn_Search_DelistingHold = new Button();
            dtp_Start_DelistingHold = new DateTimePicker();
            dtp_End_DelistingHold = new DateTimePicker();
            tabPageDelistingTransactions = new TabPage();
            rv_Delisting_TransactionsPosition = new ReportViewer();
            p_Search_CloseOrder = new Panel();
            p_Loading_Delisting_Transactions = new Panel();
            lc_Delisting_Transactions = new LoadingCircle();
            dtp_End_DelistingTransactions = new DateTimePicker();
            bn_Reset_DelistingTransactions = new Button();
            lb_End_DelistingTransactions = new Label();
            lb_Start_DelistingTransactions = new Label();
            bn_Search_DelistingTransactions = new Button();
            dtp_Start_DelistingTransactions = new DateTimePicker();
            tabControlClientReport = new TabControl();
            tabPageDeliveryDetail = new TabPage();
            rv_DeliveryDetailPosition = new ReportViewer();
            p_Search_DeliveryDetail = new Panel();
            p_Loading_DeliveryDetail = new Panel();
            lc_Image_DeliveryDetail = new LoadingCircle();
            bn_Reset_DeliveryDetail = new Button();
            label11 = new Label();
            label12 = new Label();
            bn_Search_DeliveryDetail = new Button();
            dtp_Start_DeliveryDetail = new DateTimePicker();
            dtp_End_DeliveryDetail = new DateTimePicker();
            tabPageListingTransactions = new TabPage();
            rv_Listing_TransactionsPosition = new ReportViewer();
            p_Search_ListingTransactions = new Panel();
            bn_Reset_ListingTransactions = new Button();
            label1 = new Label();
            label2 = new Label();
            bn_Search_ListingTransactions = new Button();
            dtp_Start_ListingTransactions = new DateTimePicker();
            dtp_End_ListingTransactions = new DateTimePicker();
            tabPageListingHold = new TabPage();
            rv_ListingHoldPosition = new ReportViewer();
            p_Search_ListingHold = new Panel();
            bn_Reset_ListingHold = new Button();
            label3 = new Label();
            label4 = new Label();
            bn_Search_ListingHold = new Button();
            dtp_Start_ListingHold = new DateTimePicker();
            dtp_End_ListingHold = new DateTimePicker();
            tabPageListingDelivery = new TabPage();
            rv_ListingDeliveryPosition = new ReportViewer();
            panel9 = new Panel();
            bn_Reset_ListingDelivery = new Button();
            label9 = new Label();
            label10 = new Label();
            bn_Search_ListingDelivery = new Button();
            dtp_Start_ListingDelivery = new DateTimePicker();
            dtp_End_ListingDelivery = new DateTimePicker();
            panel7 = new Panel();
            button7 = new Button();
            label7 = new Label();
            label8 = new Label();
            button8 = new Button();
            dateTimePicker7 = new DateTimePicker();
            dateTimePicker8 = new DateTimePicker();
            panel5 = new Panel();
            reportViewer3 = new ReportViewer();
            panel6 = new Panel();
            button5 = new Button();
            label5 = new Label();
            label6 = new Label();
            button6 = new Button();
            dateTimePicker5 = new DateTimePicker();
            dateTimePicker6 = new DateTimePicker();
            loadingCircle1 = new LoadingCircle();

            //需要挂起布局的容器
            Control[] layoutContainers =
            {
                ss_status,
                tabPageInterest, p_Search_Interest, p_Loading_Interest,
                tabPageFundState, p_Search_FundStat, p_Loading_FundStat,
                tabPageFundFlow, p_Search_FundFlow, p_Loading_FundFlow,
                tabPageDelistingDelivery, p_Search_HoldOrder, p_Loading_DelistingDelivery,
                tabPageDelistingHold, p_Search_Order, p_Loading_DelistingHold,
                tabPageDelistingTransactions, p_Search_CloseOrder, p_Loading_Delisting_Transactions,
                tabControlClientReport,
                tabPageDeliveryDetail, p_Search_DeliveryDetail, p_Loading_DeliveryDetail,
                tabPageListingTransactions, p_Search_ListingTransactions,
                tabPageListingHold, p_Search_ListingHold,
                tabPageListingDelivery, panel9, panel7, panel5, panel6
            };
            ((ISupportInitialize)dt_deliverydetailBindingSource).BeginInit();
            foreach (Control container in layoutContainers)
            {
                container.SuspendLayout();
            }
            SuspendLayout();

            //状态栏
            ss_status.Items.AddRange(new ToolStripItem[]
            {
                info, tss_service, tss_service_value, tssl_account, tssl_account_value, tssl_connect
            });
            ss_status.Location = new Point(0, 323);
            ss_status.Name = "ss_status";
            ss_status.Size = new Size(609, 22);
            ss_status.TabIndex = 6;
            ss_status.Text = "statusStrip1";
            ss_status.Resize += statusInfo_Resize;
            info.AutoSize = false;
            info.ForeColor = SystemColors.ControlText;
            info.Name = "info";
            info.Size = new Size(100, 17);
            info.Text = "信息提示";
            info.TextAlign = ContentAlignment.MiddleLeft;
            tss_service.Name = "tss_service";
            tss_service.Size = new Size(68, 17);
            tss_service.Text = "交易环境：";
            tss_service_value.Name = "tss_service_value";
            tss_service_value.Size = new Size(32, 17);
            tss_service_value.Text = "XXX";
            tssl_account.Name = "tssl_account";
            tssl_account.Size = new Size(92, 17);
            tssl_account.Text = "      登陆账号：";
            tssl_account_value.Name = "tssl_account_value";
            tssl_account_value.Size = new Size(40, 17);
            tssl_account_value.Text = "XXX  ";
            tssl_connect.BackColor = Color.Lime;
            tssl_connect.Name = "tssl_connect";
            tssl_connect.Size = new Size(32, 17);
            tssl_connect.Text = "连接";
            tssl_connect.Click += tssl_connect_Click;
            cms_links.Name = "cms_links";
            cms_links.Size = new Size(61, 4);

            //每日计息资金
            tabPageInterest.Controls.Add(rv_Interest);
            tabPageInterest.Controls.Add(p_Search_Interest);
            SetupTabPage(tabPageInterest, "tabPageInterest", "每日计息资金", 5, true);
            SetupReportViewer(rv_Interest, "rv_Interest", "ReportPlugin.client.ReportInterest.rdlc", true,
                new Point(3, 59), new Size(596, 232), 6);
            rv_Interest.RenderingComplete += rv_Interest_RenderingComplete;
            rv_Interest.ReportError += rv_view_ReportError_Interest;
            SetupSearchPanel(p_Search_Interest, "p_Search_Interest", new Point(3, 3), new Size(596, 56), 5,
                p_Loading_Interest, bn_Reset_Interest, lb_End_Interest, lb_Start_Interest, bn_Search_Interest,
                dtp_Start_Interest, dtp_End_Interest);
            SetupLoadingPanel(p_Loading_Interest, "p_Loading_Interest", 30, lc_Image_Interest);
            p_Loading_Interest.Resize += p_Loading_Resize_Interest;
            SetupLoadingCircle(lc_Image_Interest, "lc_Image_Interest", new Point(277, 9), 25);
            SetupButton(bn_Reset_Interest, "bn_Reset_Interest", "重置", new Point(503, 15), 29);
            bn_Reset_Interest.Click += bn_reset_Interest_Click;
            SetupDateLabel(lb_End_Interest, "lb_End_Interest", "结束日期:", new Point(219, 19), 26);
            SetupDateLabel(lb_Start_Interest, "lb_Start_Interest", "开始日期:", new Point(25, 19), 25);
            SetupButton(bn_Search_Interest, "bn_Search_Interest", "查询", new Point(456, 15), 24);
            bn_Search_Interest.Click += b_search_Interest_Click;
            SetupDatePicker(dtp_Start_Interest, "dtp_Start_Interest", new Point(90, 15), 27);
            SetupDatePicker(dtp_End_Interest, "dtp_End_Interest", new Point(284, 15), 28);

            //资金状况表
            tabPageFundState.Controls.Add(rv_FundStatPosition);
            tabPageFundState.Controls.Add(p_Search_FundStat);
            SetupTabPage(tabPageFundState, "tabPageFundState", "资金状况表", 4, true);
            SetupReportViewer(rv_FundStatPosition, "rv_FundStatPosition", "ReportPlugin.client.ReportFundStat.rdlc", false,
                new Point(3, 59), new Size(596, 232), 7);
            rv_FundStatPosition.RenderingComplete += rv_FundStatPosition_RenderingComplete;
            rv_FundStatPosition.ReportError += rv_view_ReportError_FundStat;
            SetupSearchPanel(p_Search_FundStat, "p_Search_FundStat", new Point(3, 3), new Size(596, 56), 6,
                p_Loading_FundStat, bn_Reset_FundStat, lb_End_FundStat, lb_Start_FundStat, bn_Search_FundStat,
                dtp_Start_FundStat, dtp_End_FundStat);
            SetupLoadingPanel(p_Loading_FundStat, "p_Loading_FundStat", 31, lc_Image_FundStat);
            p_Loading_FundStat.Resize += p_Loading_Resize_FundStat;
            SetupLoadingCircle(lc_Image_FundStat, "lc_Image_FundStat", new Point(277, 9), 25);
            SetupButton(bn_Reset_FundStat, "bn_Reset_FundStat", "重置", new Point(503, 15), 29);
            bn_Reset_FundStat.Click += bn_reset_FundStat_Click;
            SetupDateLabel(lb_End_FundStat, "lb_End_FundStat", "结束日期:", new Point(219, 19), 26);
            SetupDateLabel(lb_Start_FundStat, "lb_Start_FundStat", "开始日期:", new Point(25, 19), 25);
            SetupButton(bn_Search_FundStat, "bn_Search_FundStat", "查询", new Point(456, 15), 24);
            bn_Search_FundStat.Click += b_search_FundStat_Click;
            SetupDatePicker(dtp_Start_FundStat, "dtp_Start_FundStat", new Point(90, 15), 27);
            SetupDatePicker(dtp_End_FundStat, "dtp_End_FundStat", new Point(284, 15), 28);

            //资金流水表
            tabPageFundFlow.Controls.Add(rv_FundFlow);
            tabPageFundFlow.Controls.Add(p_Search_FundFlow);
            SetupTabPage(tabPageFundFlow, "tabPageFundFlow", "资金流水表", 3, true);
            SetupReportViewer(rv_FundFlow, "rv_FundFlow", "ReportPlugin.client.ReportFundFlow.rdlc", false,
                new Point(3, 59), new Size(596, 232), 7);
            rv_FundFlow.RenderingComplete += rv_FundFlow_RenderingComplete;
            rv_FundFlow.ReportError += rv_view_ReportError_FundFlow;
            SetupSearchPanel(p_Search_FundFlow, "p_Search_FundFlow", new Point(3, 3), new Size(596, 56), 6,
                p_Loading_FundFlow, bn_Reset_FundFlow, lb_End_FundFlow, lb_Start_FundFlow, bn_Search_FundFlow,
                dtp_Start_FundFlow, dtp_End_FundFlow);
            SetupLoadingPanel(p_Loading_FundFlow, "p_Loading_FundFlow", 31, lc_Image_FundFlow);
            p_Loading_FundFlow.Resize += p_Loading_Resize_FundFlow;
            SetupLoadingCircle(lc_Image_FundFlow, "lc_Image_FundFlow", new Point(277, 9), 25);
            SetupButton(bn_Reset_FundFlow, "bn_Reset_FundFlow", "重置", new Point(503, 15), 29);
            bn_Reset_FundFlow.Click += bn_reset_FundFlow_Click;
            SetupDateLabel(lb_End_FundFlow, "lb_End_FundFlow", "结束日期:", new Point(219, 19), 26);
            SetupDateLabel(lb_Start_FundFlow, "lb_Start_FundFlow", "开始日期:", new Point(25, 19), 25);
            SetupButton(bn_Search_FundFlow, "bn_Search_FundFlow", "查询", new Point(456, 15), 24);
            bn_Search_FundFlow.Click += b_search_FundFlow_Click;
            SetupDatePicker(dtp_Start_FundFlow, "dtp_Start_FundFlow", new Point(90, 15), 27);
            SetupDatePicker(dtp_End_FundFlow, "dtp_End_FundFlow", new Point(284, 15), 28);

            //交收申请明细表
            tabPageDelistingDelivery.Controls.Add(rv_DelistingDeliveryPosition);
            tabPageDelistingDelivery.Controls.Add(p_Search_HoldOrder);
            SetupTabPage(tabPageDelistingDelivery, "tabPageDelistingDelivery", "交收申请明细表", 2, true);
            SetupReportViewer(rv_DelistingDeliveryPosition, "rv_DelistingDeliveryPosition",
                "ReportPlugin.client.ReportDelistingDelivery.rdlc", true, new Point(3, 59), new Size(596, 232), 8);
            rv_DelistingDeliveryPosition.RenderingComplete += rv_DelistingDeliveryPosition_RenderingComplete;
            rv_DelistingDeliveryPosition.ReportError += rv_view_ReportError_DelistingDelivery;
            SetupSearchPanel(p_Search_HoldOrder, "p_Search_HoldOrder", new Point(3, 3), new Size(596, 56), 7,
                p_Loading_DelistingDelivery, bn_Reset_DelistingDelivery, lb_End_DelistingDelivery,
                lb_Start_DelistingDelivery, bn_Search_DelistingDelivery, dtp_Start_DelistingDelivery,
                dtp_End_DelistingDelivery);
            SetupLoadingPanel(p_Loading_DelistingDelivery, "p_Loading_DelistingDelivery", 31, lc_Image_DelistingDelivery);
            p_Loading_DelistingDelivery.Resize += p_Loading_Resize_DelistingDelivery;
            SetupLoadingCircle(lc_Image_DelistingDelivery, "lc_Image_DelistingDelivery", new Point(277, 9), 25);
            SetupButton(bn_Reset_DelistingDelivery, "bn_Reset_DelistingDelivery", "重置", new Point(503, 15), 29);
            bn_Reset_DelistingDelivery.Click += bn_reset_DelistingDelivery_Click;
            SetupDateLabel(lb_End_DelistingDelivery, "lb_End_DelistingDelivery", "结束日期:", new Point(219, 19), 26);
            SetupDateLabel(lb_Start_DelistingDelivery, "lb_Start_DelistingDelivery", "开始日期:", new Point(25, 19), 25);
            SetupButton(bn_Search_DelistingDelivery, "bn_Search_DelistingDelivery", "查询", new Point(456, 15), 24);
            bn_Search_DelistingDelivery.Click += b_search_DelistingDelivery_Click;
            SetupDatePicker(dtp_Start_DelistingDelivery, "dtp_Start_DelistingDelivery", new Point(90, 15), 27);
            SetupDatePicker(dtp_End_DelistingDelivery, "dtp_End_DelistingDelivery", new Point(284, 15), 28);

            //持牌明细表
            tabPageDelistingHold.Controls.Add(rv_DelistingHoldPosition);
            tabPageDelistingHold.Controls.Add(p_Search_Order);
            SetupTabPage(tabPageDelistingHold, "tabPageDelistingHold", "持牌明细表", 1, true);
            SetupReportViewer(rv_DelistingHoldPosition, "rv_DelistingHoldPosition",
                "ReportPlugin.client.ReportDelistingHold.rdlc", true, new Point(3, 59), new Size(596, 232), 5);
            rv_DelistingHoldPosition.RenderingComplete += rv_DelistingHoldPosition_RenderingComplete;
            rv_DelistingHoldPosition.ReportError += rv_view_ReportError_DelistingHold;
            SetupSearchPanel(p_Search_Order, "p_Search_Order", new Point(3, 3), new Size(596, 56), 1,
                p_Loading_DelistingHold, bn_Reset_DelistingHold, lb_End_DelistingHold, lb_Start_DelistingHold,
                bn_Search_DelistingHold, dtp_Start_DelistingHold, dtp_End_DelistingHold);
            SetupLoadingPanel(p_Loading_DelistingHold, "p_Loading_DelistingHold", 31, lc_Image_DelistingHold);
            p_Loading_DelistingHold.Resize += p_Loading_Resize_DelistingHold;
            SetupLoadingCircle(lc_Image_DelistingHold, "lc_Image_DelistingHold", new Point(277, 9), 25);
            SetupButton(bn_Reset_DelistingHold, "bn_Reset_DelistingHold", "重置", new Point(503, 15), 29);
            bn_Reset_DelistingHold.Click += bn_reset_DelistingHold_Click;
            SetupDateLabel(lb_End_DelistingHold, "lb_End_DelistingHold", "结束日期:", new Point(219, 19), 26);
            SetupDateLabel(lb_Start_DelistingHold, "lb_Start_DelistingHold", "开始日期:", new Point(25, 19), 25);
            SetupButton(bn_Search_DelistingHold, "bn_Search_DelistingHold", "查询", new Point(456, 15), 24);
            bn_Search_DelistingHold.Click += b_search_DelistingHold_Click;
            SetupDatePicker(dtp_Start_DelistingHold, "dtp_Start_DelistingHold", new Point(90, 15), 27);
            SetupDatePicker(dtp_End_DelistingHold, "dtp_End_DelistingHold", new Point(284, 15), 28);

            //成交明细表
            tabPageDelistingTransactions.Controls.Add(rv_Delisting_TransactionsPosition);
            tabPageDelistingTransactions.Controls.Add(p_Search_CloseOrder);
            SetupTabPage(tabPageDelistingTransactions, "tabPageDelistingTransactions", "成交明细表", 0, true);
            SetupReportViewer(rv_Delisting_TransactionsPosition, "rv_Delisting_TransactionsPosition",
                "ReportPlugin.client.ReportDelistingTransactions.rdlc", true, new Point(3, 59), new Size(596, 232), 4);
            rv_Delisting_TransactionsPosition.RenderingComplete += rv_Delisting_TransactionsPosition_RenderingComplete;
            rv_Delisting_TransactionsPosition.ReportError += rv_view_ReportError_DelistingTransactions;
            SetupSearchPanel(p_Search_CloseOrder, "p_Search_CloseOrder", new Point(3, 3), new Size(596, 56), 0,
                p_Loading_Delisting_Transactions, dtp_End_DelistingTransactions, bn_Reset_DelistingTransactions,
                lb_End_DelistingTransactions, lb_Start_DelistingTransactions, bn_Search_DelistingTransactions,
                dtp_Start_DelistingTransactions);
            SetupLoadingPanel(p_Loading_Delisting_Transactions, "p_Loading_Delisting_Transactions", 30, lc_Delisting_Transactions);
            p_Loading_Delisting_Transactions.Resize += p_Loading_Resize_DelistingTransactions;
            SetupLoadingCircle(lc_Delisting_Transactions, "lc_Delisting_Transactions", new Point(277, 9), 25);
            SetupDatePicker(dtp_End_DelistingTransactions, "dtp_End_DelistingTransactions", new Point(284, 15), 28);
            SetupButton(bn_Reset_DelistingTransactions, "bn_Reset_DelistingTransactions", "重置", new Point(503, 15), 29);
            bn_Reset_DelistingTransactions.Click += bn_reset_DelistingTransactions_Click;
            SetupDateLabel(lb_End_DelistingTransactions, "lb_End_DelistingTransactions", "结束日期:", new Point(219, 19), 26);
            SetupDateLabel(lb_Start_DelistingTransactions, "lb_Start_DelistingTransactions", "开始日期:", new Point(25, 19), 25);
            SetupButton(bn_Search_DelistingTransactions, "bn_Search_DelistingTransactions", "查询", new Point(456, 15), 24);
            bn_Search_DelistingTransactions.Click += b_search_DelistingTransactions_Click;
            SetupDatePicker(dtp_Start_DelistingTransactions, "dtp_Start_DelistingTransactions", new Point(90, 15), 27);

            //报表选项卡
            tabControlClientReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControlClientReport.Controls.Add(tabPageDelistingTransactions);
            tabControlClientReport.Controls.Add(tabPageDelistingHold);
            tabControlClientReport.Controls.Add(tabPageDelistingDelivery);
            tabControlClientReport.Controls.Add(tabPageDeliveryDetail);
            tabControlClientReport.Controls.Add(tabPageFundState);
            tabControlClientReport.Controls.Add(tabPageFundFlow);
            tabControlClientReport.Controls.Add(tabPageInterest);
            tabControlClientReport.Controls.Add(tabPageListingTransactions);
            tabControlClientReport.Controls.Add(tabPageListingHold);
            tabControlClientReport.Controls.Add(tabPageListingDelivery);
            tabControlClientReport.Location = new Point(0, 0);
            tabControlClientReport.Name = "tabControlClientReport";
            tabControlClientReport.RightToLeftLayout = true;
            tabControlClientReport.SelectedIndex = 0;
            tabControlClientReport.Size = new Size(610, 320);
            tabControlClientReport.TabIndex = 0;
            tabControlClientReport.SelectedIndexChanged += tabControlClientReport_SelectedIndexChanged;

            //交收单明细表
            tabPageDeliveryDetail.Controls.Add(rv_DeliveryDetailPosition);
            tabPageDeliveryDetail.Controls.Add(p_Search_DeliveryDetail);
            SetupTabPage(tabPageDeliveryDetail, "tabPageDeliveryDetail", "交收单明细表", 9, true);
            SetupReportViewer(rv_DeliveryDetailPosition, "rv_DeliveryDetailPosition",
                "ReportPlugin.client.Report_Delivery_Detail_Client.rdlc", false, new Point(3, 59), new Size(596, 232), 5);
            rv_DeliveryDetailPosition.RenderingComplete += rv_DeliveryDetailPosition_RenderingComplete;
            rv_DeliveryDetailPosition.ReportError += rv_DeliveryDetailPosition_ReportError;
            SetupSearchPanel(p_Search_DeliveryDetail, "p_Search_DeliveryDetail", new Point(3, 3), new Size(596, 56), 0,
                p_Loading_DeliveryDetail, bn_Reset_DeliveryDetail, label11, label12, bn_Search_DeliveryDetail,
                dtp_Start_DeliveryDetail, dtp_End_DeliveryDetail);
            SetupLoadingPanel(p_Loading_DeliveryDetail, "p_Loading_DeliveryDetail", 0, lc_Image_DeliveryDetail);
            SetupLoadingCircle(lc_Image_DeliveryDetail, "lc_Image_DeliveryDetail", new Point(277, 11), 26);
            SetupButton(bn_Reset_DeliveryDetail, "bn_Reset_DeliveryDetail", "重置", new Point(517, 18), 35);
            bn_Reset_DeliveryDetail.Click += bn_Reset_DeliveryDetail_Click;
            SetupDateLabel(label11, "label11", "结束日期:", new Point(233, 22), 32);
            SetupDateLabel(label12, "label12", "开始日期:", new Point(39, 22), 31);
            SetupButton(bn_Search_DeliveryDetail, "bn_Search_DeliveryDetail", "查询", new Point(470, 18), 30);
            bn_Search_DeliveryDetail.Click += bn_Search_DeliveryDetail_Click;
            SetupDatePicker(dtp_Start_DeliveryDetail, "dtp_Start_DeliveryDetail", new Point(104, 18), 33);
            SetupDatePicker(dtp_End_DeliveryDetail, "dtp_End_DeliveryDetail", new Point(298, 18), 34);

            //挂牌成交明细
            tabPageListingTransactions.Controls.Add(rv_Listing_TransactionsPosition);
            tabPageListingTransactions.Controls.Add(p_Search_ListingTransactions);
            SetupTabPage(tabPageListingTransactions, "tabPageListingTransactions", "挂牌成交明细", 6, false);
            SetupReportViewer(rv_Listing_TransactionsPosition, "rv_Listing_TransactionsPosition",
                "ReportPlugin.client.Report_Listing_Client.rdlc", false, new Point(0, 56), new Size(602, 238), 6);
            SetupSearchPanel(p_Search_ListingTransactions, "p_Search_ListingTransactions", new Point(0, 0), new Size(602, 56), 0,
                bn_Reset_ListingTransactions, label1, label2, bn_Search_ListingTransactions,
                dtp_Start_ListingTransactions, dtp_End_ListingTransactions);
            p_Search_ListingTransactions.Visible = false;
            SetupButton(bn_Reset_ListingTransactions, "bn_Reset_ListingTransactions", "重置", new Point(504, 17), 36);
            bn_Reset_ListingTransactions.Click += bn_Reset_ListingTransactions_Click;
            SetupDateLabel(label1, "label1", "结束日期:", new Point(220, 21), 33);
            SetupDateLabel(label2, "label2", "开始日期:", new Point(26, 21), 32);
            SetupButton(bn_Search_ListingTransactions, "bn_Search_ListingTransactions", "查询", new Point(457, 17), 31);
            bn_Search_ListingTransactions.Click += bn_Search_ListingTransactions_Click;
            SetupDatePicker(dtp_Start_ListingTransactions, "dtp_Start_ListingTransactions", new Point(91, 17), 34);
            SetupDatePicker(dtp_End_ListingTransactions, "dtp_End_ListingTransactions", new Point(285, 17), 35);

            //挂牌持牌明细
            tabPageListingHold.Controls.Add(rv_ListingHoldPosition);
            tabPageListingHold.Controls.Add(p_Search_ListingHold);
            SetupTabPage(tabPageListingHold, "tabPageListingHold", "挂牌持牌明细", 8, false);
            SetupReportViewer(rv_ListingHoldPosition, "rv_ListingHoldPosition",
                "ReportPlugin.client.Report_ListingHold_Client.rdlc", false, new Point(0, 56), new Size(602, 238), 7);
            SetupSearchPanel(p_Search_ListingHold, "p_Search_ListingHold", new Point(0, 0), new Size(602, 56), 1,
                bn_Reset_ListingHold, label3, label4, bn_Search_ListingHold, dtp_Start_ListingHold, dtp_End_ListingHold);
            p_Search_ListingHold.Visible = false;
            SetupButton(bn_Reset_ListingHold, "bn_Reset_ListingHold", "重置", new Point(504, 17), 36);
            bn_Reset_ListingHold.Click += bn_Reset_ListingHold_Click;
            SetupDateLabel(label3, "label3", "结束日期:", new Point(220, 21), 33);
            SetupDateLabel(label4, "label4", "开始日期:", new Point(26, 21), 32);
            SetupButton(bn_Search_ListingHold, "bn_Search_ListingHold", "查询", new Point(457, 17), 31);
            bn_Search_ListingHold.Click += bn_Search_ListingHold_Click;
            SetupDatePicker(dtp_Start_ListingHold, "dtp_Start_ListingHold", new Point(91, 17), 34);
            SetupDatePicker(dtp_End_ListingHold, "dtp_End_ListingHold", new Point(285, 17), 35);

            //挂牌交收申请明细
            tabPageListingDelivery.Controls.Add(rv_ListingDeliveryPosition);
            tabPageListingDelivery.Controls.Add(panel9);
            tabPageListingDelivery.Controls.Add(panel7);
            SetupTabPage(tabPageListingDelivery, "tabPageListingDelivery", "挂牌交收申请明细", 7, false);
            SetupReportViewer(rv_ListingDeliveryPosition, "rv_ListingDeliveryPosition",
                "ReportPlugin.client.Report_ListingDelivery_Client.rdlc", false, new Point(0, 56), new Size(602, 238), 6);
            SetupSearchPanel(panel9, "panel9", new Point(0, 0), new Size(602, 56), 3,
                bn_Reset_ListingDelivery, label9, label10, bn_Search_ListingDelivery,
                dtp_Start_ListingDelivery, dtp_End_ListingDelivery);
            panel9.Visible = false;
            SetupButton(bn_Reset_ListingDelivery, "bn_Reset_ListingDelivery", "重置", new Point(504, 17), 36);
            bn_Reset_ListingDelivery.Click += bn_Reset_ListingDelivery_Click;
            SetupDateLabel(label9, "label9", "结束日期:", new Point(220, 21), 33);
            SetupDateLabel(label10, "label10", "开始日期:", new Point(26, 21), 32);
            SetupButton(bn_Search_ListingDelivery, "bn_Search_ListingDelivery", "查询", new Point(457, 17), 31);
            bn_Search_ListingDelivery.Click += bn_Search_ListingDelivery_Click;
            SetupDatePicker(dtp_Start_ListingDelivery, "dtp_Start_ListingDelivery", new Point(91, 17), 34);
            SetupDatePicker(dtp_End_ListingDelivery, "dtp_End_ListingDelivery", new Point(285, 17), 35);

            //备用查询面板
            panel7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel7.Controls.Add(button7);
            panel7.Controls.Add(label7);
            panel7.Controls.Add(label8);
            panel7.Controls.Add(button8);
            panel7.Controls.Add(dateTimePicker7);
            panel7.Controls.Add(dateTimePicker8);
            panel7.Location = new Point(3, 1);
            panel7.Name = "panel7";
            panel7.Size = new Size(596, 56);
            panel7.TabIndex = 1;
            SetupButton(button7, "button7", "重置", new Point(504, 17), 36);
            SetupDateLabel(label7, "label7", "结束日期:", new Point(220, 21), 33);
            SetupDateLabel(label8, "label8", "开始日期:", new Point(26, 21), 32);
            SetupButton(button8, "button8", "查询", new Point(457, 17), 31);
            SetupDatePicker(dateTimePicker7, "dateTimePicker7", new Point(91, 17), 34);
            SetupDatePicker(dateTimePicker8, "dateTimePicker8", new Point(285, 17), 35);

            panel5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel5.Controls.Add(reportViewer3);
            panel5.Location = new Point(3, 59);
            panel5.Name = "panel5";
            panel5.Size = new Size(596, 232);
            panel5.TabIndex = 0;
            SetupReportViewer(reportViewer3, "reportViewer3", "ReportPlugin.client.Report_Client.rdlc", false,
                new Point(0, 0), new Size(596, 232), 5);

            panel6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel6.Controls.Add(button5);
            panel6.Controls.Add(label5);
            panel6.Controls.Add(label6);
            panel6.Controls.Add(button6);
            panel6.Controls.Add(dateTimePicker5);
            panel6.Controls.Add(dateTimePicker6);
            panel6.Location = new Point(3, 1);
            panel6.Name = "panel6";
            panel6.Size = new Size(596, 56);
            panel6.TabIndex = 0;
            SetupButton(button5, "button5", "重置", new Point(504, 17), 36);
            SetupDateLabel(label5, "label5", "结束日期:", new Point(220, 21), 33);
            SetupDateLabel(label6, "label6", "开始日期:", new Point(26, 21), 32);
            SetupButton(button6, "button6", "查询", new Point(457, 17), 31);
            SetupDatePicker(dateTimePicker5, "dateTimePicker5", new Point(91, 17), 34);
            SetupDatePicker(dateTimePicker6, "dateTimePicker6", new Point(285, 17), 35);

            SetupLoadingCircle(loadingCircle1, "loadingCircle1", new Point(277, 9), 25);

            //窗体
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(609, 345);
            Controls.Add(ss_status);
            Controls.Add(tabControlClientReport);
            Name = "ReportForm_Tab_Client";
            Text = "ReportForm_Tab_Client";
            Load += Report_Tab_Client_Load;

            ((ISupportInitialize)dt_deliverydetailBindingSource).EndInit();
            foreach (Control container in layoutContainers)
            {
                container.ResumeLayout(false);
                container.PerformLayout();
            }
            ResumeLayout(false);
            PerformLayout();
        }

        //选项卡页
        private static void SetupTabPage(TabPage page, string name, string text, int tabIndex, bool padded)
        {
            page.Location = new Point(4, 22);
            page.Name = name;
            // Only some pages get a 3-pixel padding. The listing pages are passed false, so they
            // sit flush with the tab edge.
            if (padded)
            {
                page.Padding = new Padding(3);
            }
            page.Size = new Size(602, 294);
            page.TabIndex = tabIndex;
            page.Text = text;
            page.UseVisualStyleBackColor = true;
        }

        //报表控件
        private static void SetupReportViewer(ReportViewer viewer, string name, string resource, bool clearPath,
            Point location, Size size, int tabIndex)
        {
            // The viewer is docked to fill its parent, so the location and size set below are
            // replaced at layout time.
            viewer.Dock = DockStyle.Fill;
            viewer.LocalReport.ReportEmbeddedResource = resource;
            if (clearPath)
            {
                // ReportPath is cleared after setting the embedded resource name, so the
                // definition is taken from the assembly resource.
                viewer.LocalReport.ReportPath = "";
            }
            viewer.Location = location;
            viewer.Name = name;
            viewer.ShowBackButton = false;
            viewer.ShowContextMenu = false;
            viewer.ShowCredentialPrompts = false;
            viewer.ShowDocumentMapButton = false;
            viewer.ShowFindControls = false;
            // The prompts and the refresh button are hidden because parameters and data are
            // supplied only from code after a search. A manual refresh would bypass that.
            viewer.ShowParameterPrompts = false;
            viewer.ShowRefreshButton = false;
            viewer.ShowStopButton = false;
            viewer.Size = size;
            viewer.TabIndex = tabIndex;
        }

        //查询条件面板
        private static void SetupSearchPanel(Panel panel, string name, Point location, Size size, int tabIndex,
            params Control[] children)
        {
            foreach (Control child in children)
            {
                panel.Controls.Add(child);
            }
            // Top docking keeps the search strip above the report viewer. This depends on the
            // viewer being added to the tab page before the panel.
            panel.Dock = DockStyle.Top;
            panel.Location = location;
            panel.Name = name;
            panel.Size = size;
            panel.TabIndex = tabIndex;
        }

        //加载中面板
        private static void SetupLoadingPanel(Panel panel, string name, int tabIndex, LoadingCircle circle)
        {
            panel.Controls.Add(circle);
            // The loading panel fills the search strip and starts hidden. The search handlers show
            // it and bring the spinner to the front.
            panel.Dock = DockStyle.Fill;
            panel.Location = new Point(0, 0);
            panel.Name = name;
            panel.Size = new Size(596, 56);
            panel.TabIndex = tabIndex;
            // Panels start hidden. Only a search click makes them visible, and the end of the
            // paging delegate or a tab switch hides them.
            panel.Visible = false;
        }

        //加载动画
        private static void SetupLoadingCircle(LoadingCircle circle, string name, Point location, int tabIndex)
        {
            // The spinner starts inactive and hidden, so it does not animate until a search sets
            // Active.
            circle.Active = false;
            circle.BackColor = Color.Transparent;
            circle.Color = Color.DarkOrange;
            circle.InnerCircleRadius = 5;
            circle.Location = location;
            circle.Name = name;
            circle.NumberSpoke = 12;
            circle.OuterCircleRadius = 11;
            circle.RotationSpeed = 100;
            circle.Size = new Size(42, 35);
            circle.SpokeThickness = 2;
            circle.StylePreset = LoadingCircle.StylePresets.MacOSX;
            circle.TabIndex = tabIndex;
            circle.Visible = false;
        }

        //查询、重置按钮
        private static void SetupButton(Button button, string name, string text, Point location, int tabIndex)
        {
            // Character set 134 is passed to the font so the Chinese button captions render in
            // that charset.
            button.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            button.Location = location;
            button.Name = name;
            button.Size = new Size(41, 21);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseVisualStyleBackColor = true;
        }

        //日期标签
        private static void SetupDateLabel(Label label, string name, string text, Point location, int tabIndex)
        {
            label.AutoSize = true;
            label.Location = location;
            label.Name = name;
            label.Size = new Size(59, 12);
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        //日期选择
        private static void SetupDatePicker(DateTimePicker picker, string name, Point location, int tabIndex)
        {
            // The pickers show only the date, but Value still carries the time. The
            // start-before-end checks compare full DateTime values.
            picker.CustomFormat = "yyyy-MM-dd";
            picker.Format = DateTimePickerFormat.Custom;
            picker.Location = location;
            picker.Name = name;
            picker.Size = new Size(88, 21);
            picker.TabIndex = tabIndex;
        }
        #endregion
    }
}
