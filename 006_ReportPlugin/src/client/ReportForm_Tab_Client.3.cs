using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ReportPlugin.IRepository;
using ReportPlugin.Repository;
using VALDEZO.Util;
using VALDEZO.Msg.r2020;
using HttpTrade;
using Microsoft.Reporting.WinForms;
using LorvaRex;
using PluginInterface;
using ToolsLibrary;
using Timer = System.Windows.Forms.Timer;

namespace ReportPlugin.client
{
    public partial class ReportForm_Tab_Client : Form
    {
        //全局变量
        private readonly IDelistingTransactions ila_Delisting_Transactions = null;
        private readonly IDelistingHold ila_Delisting_Hold = null;
        private readonly IDelistingDelivery ila_Delisting_Delivery = null;
        private readonly IDeliveryDetail ila_Delivery_Detail = null;
        private readonly IFundStatPosition ila_Fund_Stat_Position = null;
        private readonly ISearchInterest ila_Search_interest = null;
        private readonly ISearchFundFlow ila_Search_FundFlow = null;
        private readonly IListingTransactions ila_ListingTransactions = null;
        private readonly IListingHold ila_ListingHold = null;
        private readonly IListingDelivery ila_ListingDelivery = null;

        private readonly HttpHelper httpHelper = new HttpHelper();

        private LoadingCircle lc = new LoadingCircle();
        private delegate void InvokeHandler();

        public ReportForm_Tab_Client()
        {
            InitializeComponent();
            ila_Delisting_Transactions = new InDelistingTransactions();
            ila_Delisting_Hold = new InDelistingHold();
            ila_Delisting_Delivery = new InDelistingDelivery();
            ila_Delivery_Detail = new InRDeliveryDetail();
            ila_Fund_Stat_Position = new InFundStatPosition();
            ila_Search_interest = new InSearchInterest();
            ila_Search_FundFlow = new InSearchFundFlow();
            ila_ListingTransactions = new ListingTransactions();
            ila_ListingHold = new ListingHold();
            ila_ListingDelivery = new ListingDelivery();
        }
        //加载窗体
        private void Report_Tab_Client_Load(object sender, EventArgs e)
        {
            ConnectCSM();
        }

        //显示状态提示信息
        private void WriteInfo(string inf, bool successful)
        {
            info.Text = inf;
            info.BackColor = successful ? Color.Lime : Color.Red;
        }
        #region 成交明细
        /// <summary>
        /// 导出成交明细
        /// </summary>
        private void ExportDelistingTransactions()
        {
            // Export is allowed only once a data source is bound, which means a search has
            // completed at least once. Otherwise only the status text changes.
            if (rv_Delisting_TransactionsPosition.LocalReport.DataSources.Count > 0)
            {
                ila_Delisting_Transactions.ExportDelistingTransactions(ila_Delisting_Transactions);
            }
            else
            {
                WriteInfo("没有要导出的数据", false);
            }
        }
        /// <summary>
        /// 处理退市数据
        /// </summary>
        private void HandleDelistingTransactions()
        {
            // This runs after every render, including those triggered by the paging loop. It acts
            // only while a data source is bound.
            if (rv_Delisting_TransactionsPosition.LocalReport.DataSources.Count > 0)
            {
                ila_Delisting_Transactions.GetBalance(ila_Delisting_Transactions);
            }
        }
        //关闭订单明细
        private void p_Loading_Resize_DelistingTransactions(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 查询关闭订单
        /// </summary>
        private void b_search_DelistingTransactions_Click(object sender, EventArgs e)
        {
            // Value includes a time of day even though the picker shows only the date. So a start
            // and end on the same day are rejected when the start time is not earlier than the end
            // time, and equal values are always rejected.
            if (dtp_Start_DelistingTransactions.Value >= dtp_End_DelistingTransactions.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                // The connection is attempted on the UI thread before the search starts. If
                // sign-in fails, the search still runs, and only the status bar shows the failure.
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                p_Loading_Delisting_Transactions.Visible = true;
                lc_Delisting_Transactions.BringToFront();
                lc_Delisting_Transactions.Active = true;
                lc_Delisting_Transactions.Visible = true;
                lc_Delisting_Transactions.Refresh();
                // The query runs on a pool thread so the form can keep painting the spinner. The
                // picker values are read from inside that thread when it starts.
                Task.Factory.StartNew(p =>
                {
                    ila_Delisting_Transactions.AdvancedSearch(dtp_Start_DelistingTransactions.Value,
                        dtp_End_DelistingTransactions.Value, ila_Delisting_Transactions);
                    // This call is made from the worker thread after AdvancedSearch returns. It
                    // hands the rebuild back to the UI thread.
                    InvokeSearch_CloseOrder(ila_Delisting_Transactions);
                }, null);
            }
        }
        private void InvokeSearch_CloseOrder(IDelistingTransactions delistingForClient)
        {
            // Invoke marshals the whole rebuild onto the UI thread, which ReportViewer and the
            // loading controls require. The worker task blocks until the delegate returns.
            Invoke(new InvokeHandler(
                    delegate
                    {

                        // At 1000 rows or more, only a log entry is written. Paging and display
                        // still go ahead with every row.
                        if (delistingForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // The row count is read once here, and both the loop bound and the
                        // last-page test use it. Rows added to Dt after this point are not paged.
                        int rowCount = delistingForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_Delisting_TransactionsPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_Delisting_TransactionsPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_Delisting_TransactionsPosition.ZoomMode = ZoomMode.Percent;
                        rv_Delisting_TransactionsPosition.ZoomPercent = 100;
                        //////////添加头参数
                        var p = ila_Delisting_Transactions.ParameterDelivery;

                        ila_Delisting_Transactions.SetValue();
                        // These parameter names must match the parameters declared in the report
                        // definition. Setting a name the report does not declare makes
                        // SetParameters throw.
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        rv_Delisting_TransactionsPosition.LocalReport.SetParameters(p1);
                        rv_Delisting_TransactionsPosition.LocalReport.SetParameters(p2);
                        rv_Delisting_TransactionsPosition.LocalReport.SetParameters(p3);
                        rv_Delisting_TransactionsPosition.LocalReport.SetParameters(p4);
                        rv_Delisting_TransactionsPosition.LocalReport.SetParameters(p5);
                        rv_Delisting_TransactionsPosition.LocalReport.SetParameters(p6);
                        rv_Delisting_TransactionsPosition.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        List<LocalReportSection> Delisting_TransactionsPosableResult = new List<LocalReportSection>();
                        // Pages are cut at 31 rows each, and the loop runs Floor(rowCount / 31) +
                        // 1 times so a partial tail still gets a pass. With 40 rows, Floor(40 /
                        // 31) is 1: pass 0 copies rows 0 to 30 and pass 1 copies rows 31 to 39.
                        // With 0 rows the loop still runs once, with an empty table, so the report
                        // gets its header parameters and one rendered section.
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            // The last-page branch and the other branch do the same work. Skip(i *
                            // 31).Take(31) already stops at the end of the table, so the tail page
                            // gets whatever is left.
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                // A fresh instance is created for each page so each
                                // ReportDataSource gets its own table. Copying into that table
                                // leaves the shared result table untouched for the next pass and
                                // for the later export.
                                var rowCountData = new IDelistingTransactions();
                                ila_Delisting_Transactions.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowCountData.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowCountData.Dt);
                            }
                            else
                            {
                                var rowcountdata = new IDelistingTransactions();
                                ila_Delisting_Transactions.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowcountdata.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowcountdata.Dt);
                            }
                            //add datasource to report paramters  
                            rv_Delisting_TransactionsPosition.LocalReport.DataSources.Add(reportDataSource);
                            // "xh" is the last row number the page can hold, always a multiple of
                            // 31. Page 0 gets "31" and page 1 gets "62", even when the last page
                            // is only partly full.
                            rv_Delisting_TransactionsPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_Delisting_TransactionsPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_Delisting_TransactionsPosition.LocalReport;
                            // Each pass renders the viewer as it stands now and wraps every
                            // rendered page in a LocalReportSection at the fixed layout width. The
                            // sections are collected in page order.
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {

                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                Delisting_TransactionsPosableResult.Add(pageLayoutSection);
                            }
                        }
                        // The collected sections go in with a value of 30. The rows that end up in
                        // LineViewResult come from that call, not from the raw query table.
                        string pagingReturnMessage =
                            ila_Delisting_Transactions.ProcesstingLineViewReport(out LocalReport localReport1, Delisting_TransactionsPosableResult, 30);
                        // Clearing here drops the per-page sources added in the loop. Only the
                        // single LineViewResult source is bound when the viewer refreshes.
                        rv_Delisting_TransactionsPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_Delisting_TransactionsPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", ila_Delisting_Transactions.LineViewResult));
                        rv_Delisting_TransactionsPosition.RefreshReport();
                        // The loading overlay is hidden only at the end of this delegate. If any
                        // earlier step throws, the spinner stays on screen.
                        p_Loading_Delisting_Transactions.Visible = false;
                        lc_Delisting_Transactions.Active = false;
                        lc_Delisting_Transactions.Visible = false;
                        lc_Delisting_Transactions.Refresh();
                    }));
        }

        //关闭订单明细报表生成完成事件
        private void rv_Delisting_TransactionsPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // RenderingComplete fires for each viewer refresh, so GetBalance can run more than
            // once per search.
            HandleDelistingTransactions();
        }
        //关闭订单明细报表出错事件
        private void rv_view_ReportError_DelistingTransactions(object sender, ReportErrorEventArgs e)
        {
            // Report errors are only logged. The viewer keeps its previous content, and the
            // loading overlay is not touched here.
            wr.WriteR(e.Exception.ToString());
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_reset_DelistingTransactions_Click(object sender, EventArgs e)
        {
            // Reset sets the range to one month back from now. Both ends keep the current time of
            // day, so the start is strictly earlier than the end.
            dtp_Start_DelistingTransactions.Value = DateTime.Now.AddMonths(-1);
            dtp_End_DelistingTransactions.Value = DateTime.Now;
        }
        #endregion
        #region 持牌明细
        /// <summary>
        /// 导出持牌明细
        /// </summary>
        private void ExportDelistingHold()
        {
            if (rv_DelistingHoldPosition.LocalReport.DataSources.Count > 0)
            {
                ila_Delisting_Hold.ExportDelistingHold(ila_Delisting_Hold);
            }
            else
            {
                WriteInfo("没有要导出的数据", false);
            }
        }
        /// <summary>
        /// 处理退市数据
        /// </summary>
        private void HandleDelistingHold()
        {
            if (rv_DelistingHoldPosition.LocalReport.DataSources.Count > 0)
            {
                ila_Delisting_Hold.GetBalance(ila_Delisting_Hold);
            }
        }
        //订单报表
        private void p_Loading_Resize_DelistingHold(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 查询退市持牌
        /// </summary>
        private void b_search_DelistingHold_Click(object sender, EventArgs e)
        {
            if (dtp_Start_DelistingHold.Value >= dtp_End_DelistingHold.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                p_Loading_DelistingHold.Visible = true;
                lc_Image_DelistingHold.BringToFront();
                lc_Image_DelistingHold.Active = true;
                lc_Image_DelistingHold.Visible = true;
                lc_Image_DelistingHold.Refresh();
                Task.Factory.StartNew(p =>
                {
                    ila_Delisting_Hold.AdvancedSearch(dtp_Start_DelistingHold.Value,
                        dtp_End_DelistingHold.Value, ila_Delisting_Hold);
                    InvokeSearch_Order(ila_Delisting_Hold);
                }, null);
            }
        }
        private void InvokeSearch_Order(IDelistingHold delistingForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        if (delistingForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // The same paging steps as the transactions tab follow: 31 rows a page,
                        // the "xh" value as (page + 1) * 31, then LineViewResult bound as the only
                        // data source.
                        int rowCount = delistingForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_DelistingHoldPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_DelistingHoldPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_DelistingHoldPosition.ZoomMode = ZoomMode.Percent;
                        rv_DelistingHoldPosition.ZoomPercent = 100;



                        //时间等头参数
                        var p = ila_Delisting_Hold.ParameterDelivery;

                        ila_Delisting_Hold.SetValue();
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        rv_DelistingHoldPosition.LocalReport.SetParameters(p1);
                        rv_DelistingHoldPosition.LocalReport.SetParameters(p2);
                        rv_DelistingHoldPosition.LocalReport.SetParameters(p3);
                        rv_DelistingHoldPosition.LocalReport.SetParameters(p4);
                        rv_DelistingHoldPosition.LocalReport.SetParameters(p5);
                        rv_DelistingHoldPosition.LocalReport.SetParameters(p6);
                        rv_DelistingHoldPosition.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        List<LocalReportSection> DelistingHoldPosableResult = new List<LocalReportSection>();
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IDelistingHold();
                                ila_Delisting_Hold.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowCountData.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowCountData.Dt);
                            }
                            else
                            {
                                var rowcountdata = new IDelistingHold();
                                ila_Delisting_Hold.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowcountdata.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowcountdata.Dt);
                            }
                            //add datasource to report paramters  
                            rv_DelistingHoldPosition.LocalReport.DataSources.Add(reportDataSource);
                            rv_DelistingHoldPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_DelistingHoldPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_DelistingHoldPosition.LocalReport;
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                DelistingHoldPosableResult.Add(pageLayoutSection);
                            }
                        }
                        string pagingReturnMessage =
                            ila_Delisting_Hold.ProcesstingLineViewReport(out LocalReport localReport1, DelistingHoldPosableResult, 30);
                        rv_DelistingHoldPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_DelistingHoldPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", ila_Delisting_Hold.LineViewResult));
                        rv_DelistingHoldPosition.RefreshReport();
                        p_Loading_DelistingHold.Visible = false;
                        lc_Image_DelistingHold.Active = false;
                        lc_Image_DelistingHold.Visible = false;
                        lc_Image_DelistingHold.Refresh();
                    }));
        }

        // 报表生成完成事件
        private void rv_DelistingHoldPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            HandleDelistingHold();
        }
        //报表出错事件
        private void rv_view_ReportError_DelistingHold(object sender, ReportErrorEventArgs e)
        {
            wr.WriteR(e.Exception.ToString());
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_reset_DelistingHold_Click(object sender, EventArgs e)
        {
            dtp_Start_DelistingHold.Value = DateTime.Now.AddMonths(-1);
            dtp_End_DelistingHold.Value = DateTime.Now;
        }
        #endregion
        #region 交收申请明细
        /// <summary>
        /// 导出交收申请明细
        /// </summary>
        private void ExportDelistingDelivery()
        {
            if (rv_DelistingDeliveryPosition.LocalReport.DataSources.Count > 0)
            {
                ila_Delisting_Delivery.ExportDelistingDelivery(ila_Delisting_Delivery);
            }
            else
            {
                WriteInfo("没有要导出的数据", false);
            }
        }
        /// <summary>
        /// 处理退市数据
        /// </summary>
        private void HandleDelistingDelivery()
        {
            if (rv_DelistingDeliveryPosition.LocalReport.DataSources.Count > 0)
            {
                ila_Delisting_Delivery.GetBalance(ila_Delisting_Delivery);
            }
        }
        //交收报表
        private void p_Loading_Resize_DelistingDelivery(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 查询退市交收
        /// </summary>
        private void b_search_DelistingDelivery_Click(object sender, EventArgs e)
        {
            if (dtp_Start_DelistingDelivery.Value >= dtp_End_DelistingDelivery.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                p_Loading_DelistingDelivery.Visible = true;
                lc_Image_DelistingDelivery.BringToFront();
                lc_Image_DelistingDelivery.Active = true;
                lc_Image_DelistingDelivery.Visible = true;
                lc_Image_DelistingDelivery.Refresh();
                Task.Factory.StartNew(p =>
                {
                    ila_Delisting_Delivery.AdvancedSearch(dtp_Start_DelistingDelivery.Value,
                        dtp_End_DelistingDelivery.Value, ila_Delisting_Delivery);
                    InvokeSearch_HoldOrder(ila_Delisting_Delivery);
                }, null);
            }
        }
        private void InvokeSearch_HoldOrder(IDelistingDelivery delistingForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        if (delistingForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // The same paging steps as the transactions tab follow: 31 rows a page,
                        // then only the LineViewResult source is left bound.
                        int rowCount = delistingForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_DelistingDeliveryPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_DelistingDeliveryPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_DelistingDeliveryPosition.ZoomMode = ZoomMode.Percent;
                        rv_DelistingDeliveryPosition.ZoomPercent = 100;
                        //时间等头参数
                        var p = ila_Delisting_Delivery.ParameterDelivery;

                        ila_Delisting_Delivery.SetValue();
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        rv_DelistingDeliveryPosition.LocalReport.SetParameters(p1);
                        rv_DelistingDeliveryPosition.LocalReport.SetParameters(p2);
                        rv_DelistingDeliveryPosition.LocalReport.SetParameters(p3);
                        rv_DelistingDeliveryPosition.LocalReport.SetParameters(p4);
                        rv_DelistingDeliveryPosition.LocalReport.SetParameters(p5);
                        rv_DelistingDeliveryPosition.LocalReport.SetParameters(p6);
                        rv_DelistingDeliveryPosition.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        List<LocalReportSection> DelistingDeliveryPosableResult = new List<LocalReportSection>();
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IDelistingDelivery();
                                ila_Delisting_Delivery.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowCountData.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowCountData.Dt);
                            }
                            else
                            {
                                var rowcountdata = new IDelistingDelivery();
                                ila_Delisting_Delivery.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowcountdata.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowcountdata.Dt);
                            }
                            //add datasource to report paramters  
                            rv_DelistingDeliveryPosition.LocalReport.DataSources.Add(reportDataSource);
                            rv_DelistingDeliveryPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_DelistingDeliveryPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_DelistingDeliveryPosition.LocalReport;
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                DelistingDeliveryPosableResult.Add(pageLayoutSection);
                            }
                        }
                        string pagingReturnMessage =
                            ila_Delisting_Delivery.ProcesstingLineViewReport(out LocalReport localReport1, DelistingDeliveryPosableResult, 30);
                        rv_DelistingDeliveryPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_DelistingDeliveryPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", ila_Delisting_Delivery.LineViewResult));
                        rv_DelistingDeliveryPosition.RefreshReport();
                        p_Loading_DelistingDelivery.Visible = false;
                        lc_Image_DelistingDelivery.Active = false;
                        lc_Image_DelistingDelivery.Visible = false;
                        lc_Image_DelistingDelivery.Refresh();
                    }));
        }

        //交收报表生成完成
        private void rv_DelistingDeliveryPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            HandleDelistingDelivery();
        }
        //交收报表出错事件
        private void rv_view_ReportError_DelistingDelivery(object sender, ReportErrorEventArgs e)
        {
            wr.WriteR(e.Exception.ToString());
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_reset_DelistingDelivery_Click(object sender, EventArgs e)
        {
            dtp_Start_DelistingDelivery.Value = DateTime.Now.AddMonths(-1);
            dtp_End_DelistingDelivery.Value = DateTime.Now;
        }
        #endregion
        #region 交收单明细
        /// <summary>
        /// 导出交收单明细
        /// </summary>
        private void ExportDeliveryDetail()
        {
            if (rv_DeliveryDetailPosition.LocalReport.DataSources.Count > 0)
            {
                ila_Delivery_Detail.ExportDeliveryDetail(ila_Delivery_Detail);
            }
            else
            {
                WriteInfo("没有要导出的数据", false);
            }
        }
        /// <summary>
        /// 处理数据
        /// </summary>
        private void HandleDeliveryDetail()
        {
            if (rv_DeliveryDetailPosition.LocalReport.DataSources.Count > 0)
            {
                ila_Delivery_Detail.GetBalance(ila_Delivery_Detail);
            }
        }
        //交收单明细表出错事件
        private void rv_DeliveryDetailPosition_ReportError(object sender, ReportErrorEventArgs e)
        {
            wr.WriteR(e.Exception.ToString());
        }
        //交收单明细表生成完成
        private void rv_DeliveryDetailPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            HandleDeliveryDetail();
        }

        private void bn_Search_DeliveryDetail_Click(object sender, EventArgs e)
        {
            if (dtp_Start_DeliveryDetail.Value >= dtp_End_DeliveryDetail.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                p_Loading_DeliveryDetail.Visible = true;
                lc_Image_DeliveryDetail.BringToFront();
                lc_Image_DeliveryDetail.Active = true;
                lc_Image_DeliveryDetail.Visible = true;
                lc_Image_DeliveryDetail.Refresh();
                Task.Factory.StartNew(p =>
                {
                    ila_Delivery_Detail.AdvancedSearch(dtp_Start_DeliveryDetail.Value,
                        dtp_End_DeliveryDetail.Value, ila_Delivery_Detail);
                    InvokeSearch_DeliveryPosition(ila_Delivery_Detail);
                }, null);
            }
        }
        private void InvokeSearch_DeliveryPosition(IDeliveryDetail deliveryForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        if (deliveryForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // The same 31-row paging is used here. With 0 rows, one empty pass still
                        // runs.
                        int rowCount = deliveryForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_DeliveryDetailPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_DeliveryDetailPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_DeliveryDetailPosition.ZoomMode = ZoomMode.Percent;
                        rv_DeliveryDetailPosition.ZoomPercent = 100;

                        var p = ila_Delivery_Detail.ParameterDelivery;

                        ila_Delivery_Detail.SetValue();
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        rv_DeliveryDetailPosition.LocalReport.SetParameters(p1);
                        rv_DeliveryDetailPosition.LocalReport.SetParameters(p2);
                        rv_DeliveryDetailPosition.LocalReport.SetParameters(p3);
                        rv_DeliveryDetailPosition.LocalReport.SetParameters(p4);
                        rv_DeliveryDetailPosition.LocalReport.SetParameters(p5);
                        rv_DeliveryDetailPosition.LocalReport.SetParameters(p6);
                        rv_DeliveryDetailPosition.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        // This tab formats its sections at a width of 1200 rather than 1210. The
                        // value passes straight to LocalReportSection, so changing it only changes
                        // how pages are laid out here.
                        const int layoutWidth = 1200; //一个任意长度的格式化总宽度
                        List<LocalReportSection> ParameterPaginatingResult = new List<LocalReportSection>();
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IDeliveryDetail();
                                ila_Delivery_Detail.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowCountData.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowCountData.Dt);
                            }
                            else
                            {
                                var rowcountdata = new IDeliveryDetail();
                                ila_Delivery_Detail.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowcountdata.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowcountdata.Dt);
                            }
                            //add datasource to report paramters  
                            rv_DeliveryDetailPosition.LocalReport.DataSources.Add(reportDataSource);
                            rv_DeliveryDetailPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_DeliveryDetailPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_DeliveryDetailPosition.LocalReport;
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                ParameterPaginatingResult.Add(pageLayoutSection);
                            }

                        }
                        string pagingReturnMessage =
                            ila_Delivery_Detail.ProcesstingLineViewReport(out LocalReport localReport1, ParameterPaginatingResult, 30);
                        rv_DeliveryDetailPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_DeliveryDetailPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", ila_Delivery_Detail.LineViewResult));
                        rv_DeliveryDetailPosition.RefreshReport();
                        p_Loading_DeliveryDetail.Visible = false;
                        lc_Image_DeliveryDetail.Active = false;
                        lc_Image_DeliveryDetail.Visible = false;
                        lc_Image_DeliveryDetail.Refresh();
                    }));
        }

        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_Reset_DeliveryDetail_Click(object sender, EventArgs e)
        {
            dtp_Start_DeliveryDetail.Value = DateTime.Now.AddMonths(-1);
            dtp_End_DeliveryDetail.Value = DateTime.Now;
        }
        #endregion
        #region 资金状况表
        /// <summary>
        /// 导出资金状况
        /// </summary>
        private void ExportFundStat()
        {
            if (rv_FundStatPosition.LocalReport.DataSources.Count > 0)
            {
                ila_Fund_Stat_Position.ExportFundStat(ila_Fund_Stat_Position);
            }
            else
            {
                WriteInfo("没有要导出的数据", false);
            }
        }
        /// <summary>
        /// 处理退市数据
        /// </summary>
        private void HandleFundStat()
        {
            if (rv_FundStatPosition.LocalReport.DataSources.Count > 0)
            {
                ila_Fund_Stat_Position.GetBalance(ila_Fund_Stat_Position);
            }
        }
        //结算报表出错事件
        private void rv_view_ReportError_FundStat(object sender, ReportErrorEventArgs e)
        {
            wr.WriteR(e.Exception.ToString());
        }
        //结算报表生成完成
        private void rv_FundStatPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            HandleFundStat();
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_reset_FundStat_Click(object sender, EventArgs e)
        {
            dtp_Start_FundStat.Value = DateTime.Now.AddMonths(-1);
            dtp_End_FundStat.Value = DateTime.Now;
        }
        //当前交易资金页面尺寸改变
        private void p_Loading_Resize_FundStat(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 查询资金状况
        /// </summary>
        private void b_search_FundStat_Click(object sender, EventArgs e)
        {
            if (dtp_Start_FundStat.Value >= dtp_End_FundStat.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                p_Loading_FundStat.Visible = true;
                lc_Image_FundStat.BringToFront();
                lc_Image_FundStat.Active = true;
                lc_Image_FundStat.Visible = true;
                lc_Image_FundStat.Refresh();
                Task.Factory.StartNew(p =>
                {
                    ila_Fund_Stat_Position.AdvancedSearch(dtp_Start_FundStat.Value,
                        dtp_End_FundStat.Value, ila_Fund_Stat_Position);
                    InvokeSearch_FundStatPosition(ila_Fund_Stat_Position);
                }, null);
            }
        }
        private void InvokeSearch_FundStatPosition(IFundStatPosition fundStatPositionForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        if (fundStatPositionForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        int rowCount = fundStatPositionForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_FundStatPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_FundStatPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_FundStatPosition.ZoomMode = ZoomMode.Percent;
                        rv_FundStatPosition.ZoomPercent = 100;


                        var p = ila_Fund_Stat_Position.ParameterDelivery;

                        // This report sets only five header parameters and no "time" or "date".
                        // The fund status report definition must not require those two.
                        ila_Fund_Stat_Position.SetValue();
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        rv_FundStatPosition.LocalReport.SetParameters(p1);
                        rv_FundStatPosition.LocalReport.SetParameters(p2);
                        rv_FundStatPosition.LocalReport.SetParameters(p3);
                        rv_FundStatPosition.LocalReport.SetParameters(p4);
                        rv_FundStatPosition.LocalReport.SetParameters(p5);

                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        List<LocalReportSection> fundStatPositionPaginatingResult = new List<LocalReportSection>();
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IFundStatPosition();
                                ila_Fund_Stat_Position.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowCountData.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowCountData.Dt);
                            }
                            else
                            {
                                var rowcountdata = new IFundStatPosition();
                                ila_Fund_Stat_Position.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowcountdata.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowcountdata.Dt);
                            }
                            //add datasource to report paramters  
                            rv_FundStatPosition.LocalReport.DataSources.Add(reportDataSource);
                            rv_FundStatPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_FundStatPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_FundStatPosition.LocalReport;
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                fundStatPositionPaginatingResult.Add(pageLayoutSection);
                            }
                        }
                        string pagingReturnMessage =
                            ila_Fund_Stat_Position.ProcesstingLineViewReport(out LocalReport localReport1, fundStatPositionPaginatingResult, 30);
                        rv_FundStatPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_FundStatPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", ila_Fund_Stat_Position.LineViewResult));
                        rv_FundStatPosition.RefreshReport();
                        p_Loading_FundStat.Visible = false;
                        lc_Image_FundStat.Active = false;
                        lc_Image_FundStat.Visible = false;
                        lc_Image_FundStat.Refresh();
                    }));
        }
        #endregion
        #region 计息表
        //计算收益
        private void b_getLapse_Interest_Click(object sender, EventArgs e)
        {
            // Unlike the search button, this handler runs the query without checking that the
            // start date is earlier than the end date.
            if (httpHelper.Connecting == false)
            {
                ConnectCSM();
            }
            p_Loading_Interest.Visible = true;
            lc_Image_Interest.BringToFront();
            lc_Image_Interest.Active = true;
            lc_Image_Interest.Visible = true;
            lc_Image_Interest.Refresh();
            Task.Factory.StartNew(p =>
            {
                // This is the same query and display path as the search button on this tab, just
                // without the date-order guard.
                ila_Search_interest.AdvancedSearch(dtp_Start_Interest.Value, dtp_End_Interest.Value, ila_Search_interest);
                InvokeGetLapse_Interest(ila_Search_interest);
            }, null);
        }
        // 报表出错事件
        private void rv_view_ReportError_Interest(object sender, ReportErrorEventArgs e)
        {
            wr.WriteR(e.Exception.ToString());
        }
        // 报表生成完成事件
        private void rv_Interest_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            HandleInterest();
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_reset_Interest_Click(object sender, EventArgs e)
        {
            dtp_Start_Interest.Value = DateTime.Now.AddMonths(-1);
            dtp_End_Interest.Value = DateTime.Now;
        }
        /// <summary>
        /// 导出计息
        /// </summary>
        private void ExportInit()
        {
            if (rv_Interest.LocalReport.DataSources.Count > 0)
            {
                ila_Search_interest.ExportInterestQuery(ila_Search_interest);
            }
            else
            {
                WriteInfo("没有要导出的数据", false);
            }
        }
        /// <summary>
        /// 处理退市数据
        /// </summary>
        private void HandleInterest()
        {
            if (rv_Interest.LocalReport.DataSources.Count > 0)
            {
                ila_Search_interest.GetBalance(ila_Search_interest);
            }
        }
        //每日计息尺寸改变
        private void p_Loading_Resize_Interest(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 查询计息查询
        /// </summary>
        private void b_search_Interest_Click(object sender, EventArgs e)
        {
            if (dtp_Start_Interest.Value >= dtp_End_Interest.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                p_Loading_Interest.Visible = true;
                lc_Image_Interest.BringToFront();
                lc_Image_Interest.Active = true;
                lc_Image_Interest.Visible = true;
                lc_Image_Interest.Refresh();
                Task.Factory.StartNew(p =>
                {
                    ila_Search_interest.AdvancedSearch(dtp_Start_Interest.Value,
                        dtp_End_Interest.Value, ila_Search_interest);
                    InvokeGetLapse_Interest(ila_Search_interest);
                }, null);
            }
        }
        private void InvokeGetLapse_Interest(ISearchInterest searchRecordForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        if (searchRecordForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        int rowCount = searchRecordForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_Interest.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_Interest.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_Interest.ZoomMode = ZoomMode.Percent;
                        rv_Interest.ZoomPercent = 100;

                        var p = ila_Search_interest.ParameterDelivery;

                        ila_Search_interest.SetValue();
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        rv_Interest.LocalReport.SetParameters(p1);
                        rv_Interest.LocalReport.SetParameters(p2);
                        rv_Interest.LocalReport.SetParameters(p3);
                        rv_Interest.LocalReport.SetParameters(p4);
                        rv_Interest.LocalReport.SetParameters(p5);
                        rv_Interest.LocalReport.SetParameters(p6);
                        rv_Interest.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        // The interest report formats its sections at a width of 1190.
                        const int layoutWidth = 1190; //一个任意长度的格式化总宽度
                        List<LocalReportSection> interestPaginatingResult = new List<LocalReportSection>();
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new ISearchInterest();
                                ila_Search_interest.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowCountData.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowCountData.Dt);
                            }
                            else
                            {
                                var rowcountdata = new ISearchInterest();
                                ila_Search_interest.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowcountdata.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowcountdata.Dt);
                            }
                            //add datasource to report paramters  
                            rv_Interest.LocalReport.DataSources.Add(reportDataSource);
                            rv_Interest.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_Interest.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_Interest.LocalReport;
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                interestPaginatingResult.Add(pageLayoutSection);
                            }
                        }
                        string pagingReturnMessage =
                            ila_Search_interest.ProcesstingLineViewReport(out LocalReport localReport1, interestPaginatingResult, 30);
                        rv_Interest.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_Interest.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", ila_Search_interest.LineViewResult));
                        rv_Interest.RefreshReport();
                        p_Loading_Interest.Visible = false;
                        lc_Image_Interest.Active = false;
                        lc_Image_Interest.Visible = false;
                        lc_Image_Interest.Refresh();
                    }));
        }
        #endregion
        #region 资金流水表
        //资金流水表出错事件
        private void rv_view_ReportError_FundFlow(object sender, ReportErrorEventArgs e)
        {
            wr.WriteR(e.Exception.ToString());
        }
        //资金流水表生成完成
        private void rv_FundFlow_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            HandleFundFlow();
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_reset_FundFlow_Click(object sender, EventArgs e)
        {
            dtp_Start_FundFlow.Value = DateTime.Now.AddMonths(-1);
            dtp_End_FundFlow.Value = DateTime.Now;
        }
        /// <summary>
        /// 导出资金流水
        /// </summary>
        private void ExportFundFlow()
        {
            if (rv_FundFlow.LocalReport.DataSources.Count > 0)
            {
                ila_Search_FundFlow.ExportFundFlow(ila_Search_FundFlow);
            }
            else
            {
                WriteInfo("没有要导出的数据", false);
            }
        }
        /// <summary>
        /// 处理退市数据
        /// </summary>
        private void HandleFundFlow()
        {
            if (rv_FundFlow.LocalReport.DataSources.Count > 0)
            {
                ila_Search_FundFlow.GetBalance(ila_Search_FundFlow);
            }
        }
        //资金流水尺寸改变
        private void p_Loading_Resize_FundFlow(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 查询资金流水
        /// </summary>
        private void b_search_FundFlow_Click(object sender, EventArgs e)
        {
            if (dtp_Start_FundFlow.Value >= dtp_End_FundFlow.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                p_Loading_FundFlow.Visible = true;
                lc_Image_FundFlow.BringToFront();
                lc_Image_FundFlow.Active = true;
                lc_Image_FundFlow.Visible = true;
                lc_Image_FundFlow.Refresh();
                Task.Factory.StartNew(p =>
                {
                    ila_Search_FundFlow.AdvancedSearch(dtp_Start_FundFlow.Value,
                        dtp_End_FundFlow.Value, ila_Search_FundFlow);
                    InvokeSearch_FundFlow(ila_Search_FundFlow);
                }, null);
            }
        }
        private void InvokeSearch_FundFlow(ISearchFundFlow fundFlowForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        if (fundFlowForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // The same 31-row paging is used for the fund flow report.
                        int rowCount = fundFlowForClient.Dt.Rows.Count; //给数据段划分方法
                                                                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_FundFlow.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_FundFlow.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_FundFlow.ZoomMode = ZoomMode.Percent;
                        rv_FundFlow.ZoomPercent = 100;


                        var p = ila_Search_FundFlow.ParameterDelivery;

                        ila_Search_FundFlow.SetValue();
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        rv_FundFlow.LocalReport.SetParameters(p1);
                        rv_FundFlow.LocalReport.SetParameters(p2);
                        rv_FundFlow.LocalReport.SetParameters(p3);
                        rv_FundFlow.LocalReport.SetParameters(p4);
                        rv_FundFlow.LocalReport.SetParameters(p5);
                        rv_FundFlow.LocalReport.SetParameters(p6);
                        rv_FundFlow.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        List<LocalReportSection> fundFlowPaginatingResult = new List<LocalReportSection>();
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new ISearchFundFlow();
                                ila_Search_FundFlow.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowCountData.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowCountData.Dt);
                            }
                            else
                            {
                                var rowcountdata = new ISearchFundFlow();
                                ila_Search_FundFlow.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowcountdata.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowcountdata.Dt);
                            }
                            //add datasource to report paramters  
                            rv_FundFlow.LocalReport.DataSources.Add(reportDataSource);
                            rv_FundFlow.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_FundFlow.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_FundFlow.LocalReport;
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                fundFlowPaginatingResult.Add(pageLayoutSection);
                            }
                        }
                        string pagingReturnMessage =
                            ila_Search_FundFlow.ProcesstingLineViewReport(out LocalReport localReport1, fundFlowPaginatingResult, 30);
                        rv_FundFlow.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_FundFlow.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", ila_Search_FundFlow.LineViewResult));
                        rv_FundFlow.RefreshReport();
                        p_Loading_FundFlow.Visible = false;
                        lc_Image_FundFlow.Active = false;
                        lc_Image_FundFlow.Visible = false;
                        lc_Image_FundFlow.Refresh();
                    }));
        }
        #endregion
        #region 挂牌成交明细
        /// <summary>
        /// 导出功能
        /// </summary>
        private void ExportListingTransactions()
        {
            if (rv_Listing_TransactionsPosition.LocalReport.DataSources.Count > 0)
            {
                ila_ListingTransactions.ExportListingTransactions(ila_ListingTransactions);
            }
            else
            {
                WriteInfo("没有要导出的数据", false);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void bn_Search_ListingTransactions_Click(object sender, EventArgs e)
        {
            if (dtp_Start_ListingTransactions.Value >= dtp_End_ListingTransactions.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {


                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                // The listing transactions tab reuses the loading panel and spinner of the
                // delisting transactions tab, so the overlay appears on that tab rather than this
                // one.
                p_Loading_Delisting_Transactions.Visible = true;
                lc_Delisting_Transactions.BringToFront();
                lc_Delisting_Transactions.Active = true;
                lc_Delisting_Transactions.Visible = true;
                lc_Delisting_Transactions.Refresh();
                Task.Factory.StartNew(p =>
                {
                    // AdvancedSearchDelist is called on the delisting-transactions object but is
                    // given the listing-transactions object as its target. The rows are read back
                    // from ila_ListingTransactions.
                    ila_Delisting_Transactions.AdvancedSearchDelist(dtp_Start_ListingTransactions.Value,
                   dtp_End_ListingTransactions.Value, ila_ListingTransactions);
                    InvokeSearch_ListingTransactions(ila_ListingTransactions);
                }, null);
            }

        }
        private void InvokeSearch_ListingTransactions(IListingTransactions listingTransactionsForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        if (listingTransactionsForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        int rowCount = listingTransactionsForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_Listing_TransactionsPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_Listing_TransactionsPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_Listing_TransactionsPosition.ZoomMode = ZoomMode.Percent;
                        rv_Listing_TransactionsPosition.ZoomPercent = 100;
                        //////////添加头参数
                        var p = ila_ListingTransactions.ParameterDelivery;

                        ila_ListingTransactions.SetValue();
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        rv_Listing_TransactionsPosition.LocalReport.SetParameters(p1);
                        rv_Listing_TransactionsPosition.LocalReport.SetParameters(p2);
                        rv_Listing_TransactionsPosition.LocalReport.SetParameters(p3);
                        rv_Listing_TransactionsPosition.LocalReport.SetParameters(p4);
                        rv_Listing_TransactionsPosition.LocalReport.SetParameters(p5);
                        rv_Listing_TransactionsPosition.LocalReport.SetParameters(p6);
                        rv_Listing_TransactionsPosition.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        List<LocalReportSection> Delisting_TransactionsPosableResult = new List<LocalReportSection>();
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IListingTransactions();
                                // Rows here come from the parameter passed in, not from the field.
                                // The paging is still 31 rows a page.
                                listingTransactionsForClient.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowCountData.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowCountData.Dt);
                            }
                            else
                            {
                                var rowcountdata = new IListingTransactions();
                                listingTransactionsForClient.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowcountdata.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowcountdata.Dt);
                            }
                            //add datasource to report paramters  
                            rv_Listing_TransactionsPosition.LocalReport.DataSources.Add(reportDataSource);
                            rv_Listing_TransactionsPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_Listing_TransactionsPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_Listing_TransactionsPosition.LocalReport;
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {

                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                Delisting_TransactionsPosableResult.Add(pageLayoutSection);
                            }
                        }
                        string pagingReturnMessage =
                            listingTransactionsForClient.ProcesstingLineViewReport(out LocalReport localReport1, Delisting_TransactionsPosableResult, 30);
                        rv_Listing_TransactionsPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_Listing_TransactionsPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", listingTransactionsForClient.LineViewResult));
                        rv_Listing_TransactionsPosition.RefreshReport();
                        p_Loading_Delisting_Transactions.Visible = false;
                        lc_Delisting_Transactions.Active = false;
                        lc_Delisting_Transactions.Visible = false;
                        lc_Delisting_Transactions.Refresh();
                    }));
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_Reset_ListingTransactions_Click(object sender, EventArgs e)
        {
            dtp_Start_ListingTransactions.Value = DateTime.Now.AddMonths(-1);
            dtp_End_ListingTransactions.Value = DateTime.Now;
        }
        #endregion
        #region 挂牌持牌明细
        /// <summary>
        /// 导出功能
        /// </summary>
        private void ExportListingHold()
        {
            if (rv_ListingHoldPosition.LocalReport.DataSources.Count > 0)
            {
                ila_ListingHold.ExportListingHold(ila_ListingHold);
            }
            else
            {
                WriteInfo("没有要导出的数据", false);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void bn_Search_ListingHold_Click(object sender, EventArgs e)
        {
            if (dtp_Start_ListingHold.Value >= dtp_End_ListingHold.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                // The listing hold tab shows and hides the delisting hold overlay, so the spinner
                // is drawn on that other tab.
                p_Loading_DelistingHold.Visible = true;
                lc_Image_DelistingHold.BringToFront();
                lc_Image_DelistingHold.Active = true;
                lc_Image_DelistingHold.Visible = true;
                lc_Image_DelistingHold.Refresh();
                Task.Factory.StartNew(p =>
                {
                    ila_ListingHold.AdvancedSearch(dtp_Start_ListingHold.Value,
                        dtp_End_ListingHold.Value, ila_ListingHold);
                    InvokeSearch_ListingHold(ila_ListingHold);
                }, null);
            }

        }
        private void InvokeSearch_ListingHold(IListingHold listingHoldForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        if (listingHoldForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        int rowCount = listingHoldForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_ListingHoldPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_ListingHoldPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_ListingHoldPosition.ZoomMode = ZoomMode.Percent;
                        rv_ListingHoldPosition.ZoomPercent = 100;



                        //时间等头参数
                        var p = ila_ListingHold.ParameterDelivery;

                        ila_ListingHold.SetValue();
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        rv_ListingHoldPosition.LocalReport.SetParameters(p1);
                        rv_ListingHoldPosition.LocalReport.SetParameters(p2);
                        rv_ListingHoldPosition.LocalReport.SetParameters(p3);
                        rv_ListingHoldPosition.LocalReport.SetParameters(p4);
                        rv_ListingHoldPosition.LocalReport.SetParameters(p5);
                        rv_ListingHoldPosition.LocalReport.SetParameters(p6);
                        rv_ListingHoldPosition.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        List<LocalReportSection> listingHoldPosableResult = new List<LocalReportSection>();
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IListingHold();
                                listingHoldForClient.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowCountData.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowCountData.Dt);
                            }
                            else
                            {
                                var rowcountdata = new IListingHold();
                                listingHoldForClient.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowcountdata.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowcountdata.Dt);
                            }
                            //add datasource to report paramters  
                            rv_ListingHoldPosition.LocalReport.DataSources.Add(reportDataSource);
                            rv_ListingHoldPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_ListingHoldPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_ListingHoldPosition.LocalReport;
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                listingHoldPosableResult.Add(pageLayoutSection);
                            }
                        }
                        string pagingReturnMessage =
                            listingHoldForClient.ProcesstingLineViewReport(out LocalReport localReport1, listingHoldPosableResult, 30);
                        rv_ListingHoldPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_ListingHoldPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", listingHoldForClient.LineViewResult));
                        rv_ListingHoldPosition.RefreshReport();
                        p_Loading_DelistingHold.Visible = false;
                        lc_Image_DelistingHold.Active = false;
                        lc_Image_DelistingHold.Visible = false;
                        lc_Image_DelistingHold.Refresh();
                    }));
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_Reset_ListingHold_Click(object sender, EventArgs e)
        {
            dtp_Start_ListingHold.Value = DateTime.Now.AddMonths(-1);
            dtp_End_ListingHold.Value = DateTime.Now;
        }
        #endregion
        #region 挂牌交收申请明细
        //导出挂牌交收
        private void ExportListingDelivery()
        {
            if (rv_ListingDeliveryPosition.LocalReport.DataSources.Count > 0)
            {
                ila_ListingDelivery.ExportListingDelivery(ila_ListingDelivery);
            }
            else
            {
                // Unlike the other export methods, this one only writes to the log and leaves the
                // status bar unchanged when nothing is bound.
                wr.WriteR("没有要导出的数据");
            }
        }
        //挂牌交收查询
        private void bn_Search_ListingDelivery_Click(object sender, EventArgs e)
        {
            if (dtp_Start_ListingDelivery.Value >= dtp_End_ListingDelivery.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                // The listing delivery tab drives the delisting delivery overlay.
                p_Loading_DelistingDelivery.Visible = true;
                lc_Image_DelistingDelivery.BringToFront();
                lc_Image_DelistingDelivery.Active = true;
                lc_Image_DelistingDelivery.Visible = true;
                lc_Image_DelistingDelivery.Refresh();
                Task.Factory.StartNew(p =>
                {
                    ila_ListingDelivery.AdvancedSearch(dtp_Start_ListingDelivery.Value,
                        dtp_End_ListingDelivery.Value, ila_ListingDelivery);
                    InvokeSearch_ListingDelivery(ila_ListingDelivery);
                }, null);
            }
        }
        private void InvokeSearch_ListingDelivery(IListingDelivery listingDeclivityForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        if (listingDeclivityForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        int rowCount = listingDeclivityForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_ListingDeliveryPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_ListingDeliveryPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_ListingDeliveryPosition.ZoomMode = ZoomMode.Percent;
                        rv_ListingDeliveryPosition.ZoomPercent = 100;
                        //时间等头参数
                        var p = ila_ListingDelivery.ParameterDelivery;

                        ila_ListingDelivery.SetValue();
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        rv_ListingDeliveryPosition.LocalReport.SetParameters(p1);
                        rv_ListingDeliveryPosition.LocalReport.SetParameters(p2);
                        rv_ListingDeliveryPosition.LocalReport.SetParameters(p3);
                        rv_ListingDeliveryPosition.LocalReport.SetParameters(p4);
                        rv_ListingDeliveryPosition.LocalReport.SetParameters(p5);
                        rv_ListingDeliveryPosition.LocalReport.SetParameters(p6);
                        rv_ListingDeliveryPosition.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        List<LocalReportSection> listingDeliveryPosableResult = new List<LocalReportSection>();
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IListingDelivery();
                                listingDeclivityForClient.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowCountData.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowCountData.Dt);
                            }
                            else
                            {
                                var rowcountdata = new IListingDelivery();
                                listingDeclivityForClient.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowcountdata.Dt, LoadOption.PreserveChanges);
                                reportDataSource = new ReportDataSource("DataSet1", rowcountdata.Dt);
                            }
                            //add datasource to report paramters  
                            rv_ListingDeliveryPosition.LocalReport.DataSources.Add(reportDataSource);
                            rv_ListingDeliveryPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_ListingDeliveryPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_ListingDeliveryPosition.LocalReport;
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                listingDeliveryPosableResult.Add(pageLayoutSection);
                            }
                        }
                        string pagingReturnMessage =
                            listingDeclivityForClient.ProcesstingLineViewReport(out LocalReport localReport1, listingDeliveryPosableResult, 30);
                        rv_ListingDeliveryPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_ListingDeliveryPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", listingDeclivityForClient.LineViewResult));
                        rv_ListingDeliveryPosition.RefreshReport();
                        p_Loading_DelistingDelivery.Visible = false;
                        lc_Image_DelistingDelivery.Active = false;
                        lc_Image_DelistingDelivery.Visible = false;
                        lc_Image_DelistingDelivery.Refresh();
                    }));
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_Reset_ListingDelivery_Click(object sender, EventArgs e)
        {
            dtp_Start_ListingDelivery.Value = DateTime.Now.AddMonths(-1);
            dtp_End_ListingDelivery.Value = DateTime.Now;
        }
        #endregion
        #region 其他通用方法
        //格式化交易日期
        public static string FormatJYRQ(string stock)
        {
            string retVal = null;
            if (stock != null)
            {
                byte[] data = System.Text.Encoding.ASCII.GetBytes(stock);
                // The test is on the number of digits in the byte count. ASCII encoding gives one
                // byte per character, so only 10 or more characters pass, and an 8-character
                // string returns "".
                if (data.Length.ToString().Length != 1)
                {
                    // Substring(6, 2) needs at least 8 characters, and the length test above
                    // guarantees that.
                    retVal = stock.Substring(0, 4) + "-" + stock.Substring(4, 2) + "-" + stock.Substring(6, 2);
                }
                else
                {
                    retVal = "";
                }
            }
            return retVal;
        }

        //根据下拉框选择不同的报表
        private void tabControlClientReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index follows the order the tab pages are added to the tab control, 0 to 9. Only
            // 0 to 6 have a case, so switching to a listing tab leaves every overlay as it was.
            switch (tabControlClientReport.SelectedIndex)
            {
                //成交明细表
                case 0:
                    // Leaving a tab mid-search hides its overlay, but the background query still
                    // runs. When it finishes, its callback hides the overlay again.
                    p_Loading_Delisting_Transactions.Visible = false;
                    lc_Delisting_Transactions.Active = false;
                    lc_Delisting_Transactions.Visible = false;
                    lc_Delisting_Transactions.Refresh();
                    break;

                //持牌明细表
                case 1:
                    p_Loading_DelistingHold.Visible = false;
                    lc_Image_DelistingHold.Active = false;
                    lc_Image_DelistingHold.Visible = false;
                    lc_Image_DelistingHold.Refresh();
                    break;
                //交收申请明细表
                case 2:
                    p_Loading_DelistingDelivery.Visible = false;
                    lc_Image_DelistingDelivery.Active = false;
                    lc_Image_DelistingDelivery.Visible = false;
                    lc_Image_DelistingDelivery.Refresh();
                    break;
                //交收单明细表
                case 3:
                    p_Loading_DeliveryDetail.Visible = false;
                    lc_Image_DeliveryDetail.Active = false;
                    lc_Image_DeliveryDetail.Visible = false;
                    lc_Image_DeliveryDetail.Refresh();
                    break;
                //资金状况表
                case 4:
                    p_Loading_FundStat.Visible = false;
                    lc_Image_FundStat.Active = false;
                    lc_Image_FundStat.Visible = false;
                    lc_Image_FundStat.Refresh();
                    break;

                //资金流水表
                case 5:
                    p_Loading_FundFlow.Visible = false;
                    lc_Image_FundFlow.Active = false;
                    lc_Image_FundFlow.Visible = false;
                    lc_Image_FundFlow.Refresh();
                    break;
                //计息
                case 6:
                    p_Loading_Interest.Visible = false;
                    lc_Image_Interest.Active = false;
                    lc_Image_Interest.Visible = false;
                    lc_Image_Interest.Refresh();
                    break;
            }
        }

        #endregion

        #region 插件功能
        /// <summary>
        /// 发送请求到CSM
        /// </summary>
        private void ConnectCSM()
        {
            // Sign-in is attempted only while not connected, so repeated calls from the search
            // buttons are cheap once connected.
            try
            {
                if (httpHelper.Connecting == false)
                {
                    // Whether InitSign succeeds or fails, queries may still follow. This method
                    // only sets status and title and never blocks the caller.
                    var initSignResult = httpHelper.InitSign();
                    //初始化后有回元消息不管是成功还是失败都去查询。
                    if (initSignResult)
                    {
                        Text = "客户报表--[" + Info.BusinessName + "]";
                        tssl_account_value.Text = Info.LogInAccount;
                        tss_service_value.Text = httpHelper.Url;
                        WriteInfo("正常", true);
                    }
                    else
                    {
                        WriteInfo("初始化签入失败", false);
                        // Close runs after a failed sign-in, so the next call starts again from
                        // the unconnected state.
                        httpHelper.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from sign-in are logged and shown as a failure rather than thrown.
                // That is why the form's Load handler cannot fail from here.
                wr.WriteR(ex);
                WriteInfo("初始化签入失败", false);
            }
        }

        #endregion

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
