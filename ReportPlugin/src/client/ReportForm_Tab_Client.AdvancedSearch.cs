/*
 * Partial WinForms form that drives ten report tabs. Each tab pairs a repository object with a
 * date-range search, a paged local report viewer, an export gate and a balance step that runs
 * after rendering. A search click checks the range and signs in through HttpHelper if no
 * connection is marked. It then shows the tab's loading panel and spinner and runs the
 * repository's search on a thread-pool task. That task calls back to the UI thread with Invoke,
 * where the repository's Dt rows are cut into 31-row slices, each slice is rendered into page
 * sections, and ProcesstingLineViewReport turns those into LineViewResult, the viewer's final data
 * source. The repositories are created once in the constructor and reused by every search, export
 * and render event for the life of the form.
 */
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
        /// <summary>
        /// Repository behind the delisting hold tab; searched on a worker task, then read on the UI
        /// thread for Dt, ParameterDelivery and LineViewResult when the viewer is built.
        /// </summary>
        private readonly IDelistingHold ila_Delisting_Hold = null;
        /// <summary>
        /// Repository behind the delisting delivery tab; the same instance is passed to its own
        /// AdvancedSearch, export and GetBalance calls.
        /// </summary>
        private readonly IDelistingDelivery ila_Delisting_Delivery = null;
        /// <summary>
        /// Repository behind the delivery detail tab, whose viewer uses a 1200 layout width rather
        /// than 1210.
        /// </summary>
        private readonly IDeliveryDetail ila_Delivery_Detail = null;
        /// <summary>
        /// Repository behind the fund status tab, the only tab here whose header sets five report
        /// parameters instead of seven.
        /// </summary>
        private readonly IFundStatPosition ila_Fund_Stat_Position = null;
        /// <summary>
        /// Repository behind the interest tab, which can be searched from two buttons, only one of
        /// which checks the date range.
        /// </summary>
        private readonly ISearchInterest ila_Search_interest = null;
        /// <summary>
        /// Repository behind the fund flow tab; its export and balance steps run only after its
        /// viewer holds data.
        /// </summary>
        private readonly ISearchFundFlow ila_Search_FundFlow = null;
        /// <summary>
        /// Repository for listing transactions; its search is started through
        /// ila_Delisting_Transactions.AdvancedSearchDelist with this object as the last argument,
        /// and its rows are then paged into rv_Listing_TransactionsPosition.
        /// </summary>
        private readonly IListingTransactions ila_ListingTransactions = null;
        /// <summary>
        /// Repository for listing hold; it shares the delisting hold tab's loading panel and
        /// spinner while its search runs.
        /// </summary>
        private readonly IListingHold ila_ListingHold = null;
        /// <summary>
        /// Repository for listing delivery; it shares the delisting delivery tab's loading panel
        /// and spinner while its search runs.
        /// </summary>
        private readonly IListingDelivery ila_ListingDelivery = null;

        /// <summary>
        /// Single HttpHelper for the whole form; its Connecting flag decides whether ConnectCSM
        /// signs in again, and its Url is written to the status strip after a successful sign-in.
        /// </summary>
        private readonly HttpHelper httpHelper = new HttpHelper();

        private LoadingCircle lc = new LoadingCircle();
        /// <summary>
        /// Parameterless delegate type that wraps the anonymous methods passed to Invoke and
        /// BeginInvoke, since those calls take a Delegate and a bare anonymous method cannot be
        /// converted to that base type.
        /// </summary>
        private delegate void InvokeHandler();

        /// <summary>
        /// InitializeComponent must run before anything touches a control; the repositories are
        /// then created once, and because the fields are readonly they cannot be swapped after
        /// construction.
        /// </summary>
        public ReportForm_Tab_Client()
        {
            // Creates the viewers, date pickers, loading panels and spinners that every handler
            // below reads and writes.
            InitializeComponent();
            ila_Delisting_Transactions = new InDelistingTransactions();
            ila_Delisting_Hold = new InDelistingHold();
            ila_Delisting_Delivery = new InDelistingDelivery();
            ila_Delivery_Detail = new InRDeliveryDetail();
            ila_Fund_Stat_Position = new InFundStatPosition();
            ila_Search_interest = new InSearchInterest();
            ila_Search_FundFlow = new InSearchFundFlow();
            // The three listing repositories are created here alongside the seven delisting and
            // query ones, so all ten exist before the first search.
            ila_ListingTransactions = new ListingTransactions();
            ila_ListingHold = new ListingHold();
            ila_ListingDelivery = new ListingDelivery();
        }
        //加载窗体
        private void Report_Tab_Client_Load(object sender, EventArgs e)
        {
            // Signs in as soon as the form loads, so the title and status strip are filled before
            // any search; the search buttons repeat this only while httpHelper reports no
            // connection.
            ConnectCSM();
        }

        //显示状态提示信息
        private void WriteInfo(string inf, bool successful)
        {
            // The status label shows the message with a lime background for success and a red one
            // for failure, so the colour alone tells the user how the last step went.
            info.Text = inf;
            info.BackColor = successful ? Color.Lime : Color.Red;
        }
        #region 成交明细
        /// <summary>
        /// 导出成交明细
        /// </summary>
        private void ExportDelistingTransactions()
        {
            // DataSources becomes non-empty only after a search has bound a source to the viewer,
            // so export is refused before the first search; the repository is passed itself as the
            // argument.
            if (rv_Delisting_TransactionsPosition.LocalReport.DataSources.Count > 0)
            {
                ila_Delisting_Transactions.ExportDelistingTransactions(ila_Delisting_Transactions);
            }
            else
            {
                // The refusal is shown in red in the status label rather than in a message box.
                WriteInfo("没有要导出的数据", false);
            }
        }
        /// <summary>
        /// 处理退市数据
        /// </summary>
        private void HandleDelistingTransactions()
        {
            // Called from the viewer's RenderingComplete; the count check skips the balance step
            // for renders that happen with no bound data, such as before any search.
            if (rv_Delisting_TransactionsPosition.LocalReport.DataSources.Count > 0)
            {
                // GetBalance receives the same repository it is called on, mirroring the export
                // and search calls.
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
            // The test is >=, so equal start and end values are rejected as well as a reversed
            // range, and no query is sent in either case.
            if (dtp_Start_DelistingTransactions.Value >= dtp_End_DelistingTransactions.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                // Sign-in is retried only while the helper reports no connection; the search below
                // starts whatever ConnectCSM's outcome, with a failed sign-in shown only in the
                // status label.
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                // The loading panel and spinner are shown before the task starts, so the user sees
                // progress while the UI thread stays free; they are hidden again by the Invoke
                // callback or, on failure, by the catch block.
                p_Loading_Delisting_Transactions.Visible = true;
                lc_Delisting_Transactions.BringToFront();
                lc_Delisting_Transactions.Active = true;
                lc_Delisting_Transactions.Visible = true;
                // Refresh repaints the spinner at once, before this handler returns to the message
                // loop.
                lc_Delisting_Transactions.Refresh();
                // The date picker values are read inside the task when it runs, not at click time;
                // the state argument is null and the lambda's parameter is not read.
                Task.Factory.StartNew(p =>
                {
                    try
                    {
                        // AdvancedSearch fills the repository's own state; InvokeSearch_CloseOrder
                        // must run after it because the render step works only from the rows left
                        // in Dt.
                        ila_Delisting_Transactions.AdvancedSearch(dtp_Start_DelistingTransactions.Value,
                            dtp_End_DelistingTransactions.Value, ila_Delisting_Transactions);
                        // This blocks the worker until the UI thread has finished building the
                        // report, so an exception thrown while building comes back here and lands
                        // in the catch below.
                        InvokeSearch_CloseOrder(ila_Delisting_Transactions);
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the search or from the report build is caught on the
                        // worker thread and its object is passed to wr.WriteR.
                        wr.WriteR(ex);
                        // The UI is touched only while the form still has a window handle and is
                        // not disposed, because BeginInvoke on a closed form throws; BeginInvoke
                        // also lets the worker finish without waiting for the message box.
                        if (IsHandleCreated && !IsDisposed)
                        {
                            BeginInvoke(new InvokeHandler(
                                delegate
                                {
                                    // Undoes the loading state set by the click handler, then
                                    // shows the exception text under the tab's caption.
                                    p_Loading_Delisting_Transactions.Visible = false;
                                    lc_Delisting_Transactions.Active = false;
                                    lc_Delisting_Transactions.Visible = false;
                                    lc_Delisting_Transactions.Refresh();
                                    MessageBox.Show(ex.Message, "退市变现投资");
                                }));
                        }
                    }
                }, null);
            }
        }
        /// <summary>
        /// Builds the whole report on the UI thread through Invoke, so the calling task waits until
        /// the viewer is bound. The row count comes from the argument, while the slices, header
        /// values and line view come from the ila_Delisting_Transactions field; the click handler
        /// passes that same field, so both refer to one object.
        /// </summary>
        private void InvokeSearch_CloseOrder(IDelistingTransactions delistingForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        // At 1000 rows or more a notice is passed to wr.WriteR, but the build
                        // still continues with every row.
                        if (delistingForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // rowCount drives the paging loop below: the number of passes is
                        // floor(rowCount / 31) + 1.
                        int rowCount = delistingForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_Delisting_TransactionsPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        // Print layout at 100 percent zoom is set before any data is bound;
                        // SetDisplayMode is set again inside the loop for each slice.
                        rv_Delisting_TransactionsPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_Delisting_TransactionsPosition.ZoomMode = ZoomMode.Percent;
                        rv_Delisting_TransactionsPosition.ZoomPercent = 100;
                        //////////添加头参数
                        var p = ila_Delisting_Transactions.ParameterDelivery;

                        // SetValue runs after ParameterDelivery has been read into the local, and
                        // the header parameters below are built from that local.
                        ila_Delisting_Transactions.SetValue();
                        // Seven header parameters are set by name; each name has to exist as a
                        // parameter in the report definition for SetParameters to accept it.
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        // Each parameter is set in its own call; SetParameters accepts a single
                        // ReportParameter as well as a collection.
                        rv_Delisting_TransactionsPosition.LocalReport.SetParameters(p1);
                        rv_Delisting_TransactionsPosition.LocalReport.SetParameters(p2);
                        rv_Delisting_TransactionsPosition.LocalReport.SetParameters(p3);
                        rv_Delisting_TransactionsPosition.LocalReport.SetParameters(p4);
                        rv_Delisting_TransactionsPosition.LocalReport.SetParameters(p5);
                        rv_Delisting_TransactionsPosition.LocalReport.SetParameters(p6);
                        rv_Delisting_TransactionsPosition.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        // layoutWidth is handed to every LocalReportSection built from the
                        // rendered pages; this tab uses 1210.
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        // Collects the page sections from all slices in order; it is the input to
                        // ProcesstingLineViewReport after the loop.
                        List<LocalReportSection> Delisting_TransactionsPosableResult = new List<LocalReportSection>();
                        // With 65 rows, 65 / 31.0 is about 2.10, floored to 2, so i runs 0, 1, 2
                        // and the slices hold rows 0-30, 31-61 and 62-64. With 62 rows there are
                        // still three passes and the third takes nothing; with 0 rows there is one
                        // pass with an empty slice.
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            // The last pass is the one where i equals the same floor; both
                            // branches then build the slice the same way.
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IDelistingTransactions();
                                // The slice Skip(i * 31).Take(31) is copied into the Dt of a newly
                                // created object, so each pass binds its own table and the shared
                                // Dt is only read.
                                ila_Delisting_Transactions.Dt.Rows.Cast<DataRow>().Skip((int)(i * pageRows))
                                    .Take((int)pageRows).CopyToDataTable(rowCountData.Dt, LoadOption.PreserveChanges);
                                // Every slice is bound under the dataset name DataSet1, the same
                                // name the final line view uses.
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
                            // xh gets the running row total at the end of this slice: i = 0 gives
                            // "31", i = 1 gives "62", since Convert.ToString prints a whole double
                            // without decimals. DataSources is not cleared inside the loop, so at
                            // pass i it holds i + 1 entries.
                            rv_Delisting_TransactionsPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_Delisting_TransactionsPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            // The viewer's own LocalReport is rendered for each slice, one after
                            // another on the UI thread.
                            LocalReport localReport = rv_Delisting_TransactionsPosition.LocalReport;
                            // Each page yielded by GetRenderedPages(false) is wrapped in a
                            // LocalReportSection at the fixed width and appended, so sections from
                            // earlier slices stay ahead of later ones.
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {

                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                Delisting_TransactionsPosableResult.Add(pageLayoutSection);
                            }
                        }
                        // The repository turns the collected sections into LineViewResult; the 30
                        // passed here is one less than the 31-row slice size.
                        string pagingReturnMessage =
                            ila_Delisting_Transactions.ProcesstingLineViewReport(out LocalReport localReport1, Delisting_TransactionsPosableResult, 30);
                        // Clearing again drops every per-slice DataSet1 source added in the loop,
                        // leaving the line view as the only data source the viewer shows.
                        rv_Delisting_TransactionsPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_Delisting_TransactionsPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", ila_Delisting_Transactions.LineViewResult));
                        // RefreshReport starts the render whose completion fires
                        // RenderingComplete, which runs HandleDelistingTransactions and the
                        // balance step.
                        rv_Delisting_TransactionsPosition.RefreshReport();
                        // The loading state is cleared only at the very end; if any step above
                        // throws, the catch in the click handler hides it instead.
                        p_Loading_Delisting_Transactions.Visible = false;
                        lc_Delisting_Transactions.Active = false;
                        lc_Delisting_Transactions.Visible = false;
                        lc_Delisting_Transactions.Refresh();
                    }));
        }

        //关闭订单明细报表生成完成事件
        private void rv_Delisting_TransactionsPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Fires after every render of this viewer, including the one started by RefreshReport
            // at the end of a search.
            HandleDelistingTransactions();
        }
        //关闭订单明细报表出错事件
        private void rv_view_ReportError_DelistingTransactions(object sender, ReportErrorEventArgs e)
        {
            // Report errors are not shown to the user; the exception text is passed to wr.WriteR
            // only.
            wr.WriteR(e.Exception.ToString());
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_reset_DelistingTransactions_Click(object sender, EventArgs e)
        {
            // Reset restores the default window of one month back to now; AddMonths keeps the day
            // of month unless the earlier month is shorter, in which case it uses that month's
            // last day.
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
            // Export is allowed only once a search has bound a source to this viewer; otherwise
            // the status label turns red.
            if (rv_DelistingHoldPosition.LocalReport.DataSources.Count > 0)
            {
                ila_Delisting_Hold.ExportDelistingHold(ila_Delisting_Hold);
            }
            else
            {
                // Same refusal text as the other tabs, so the tab is not named in the message.
                WriteInfo("没有要导出的数据", false);
            }
        }
        /// <summary>
        /// 处理退市数据
        /// </summary>
        private void HandleDelistingHold()
        {
            // Guarded like the other balance steps, so a render with nothing bound does not reach
            // GetBalance.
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
            // A range whose start is not strictly before its end stops here with a message box,
            // and the loading panel is never shown.
            if (dtp_Start_DelistingHold.Value >= dtp_End_DelistingHold.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                // Same conditional sign-in as the other tabs; the search still starts if it fails.
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                // The hold tab's panel and spinner are shown here and are also reused by the
                // listing hold search.
                p_Loading_DelistingHold.Visible = true;
                lc_Image_DelistingHold.BringToFront();
                lc_Image_DelistingHold.Active = true;
                lc_Image_DelistingHold.Visible = true;
                lc_Image_DelistingHold.Refresh();
                // No catch block surrounds this task, so the loading panel is hidden only when
                // InvokeSearch_Order runs to its end.
                Task.Factory.StartNew(p =>
                {
                    // The picker values are read on the worker thread when the task runs.
                    ila_Delisting_Hold.AdvancedSearch(dtp_Start_DelistingHold.Value,
                        dtp_End_DelistingHold.Value, ila_Delisting_Hold);
                    // Called after the search returns, so the Dt it pages is the one
                    // AdvancedSearch just filled.
                    InvokeSearch_Order(ila_Delisting_Hold);
                }, null);
            }
        }
        /// <summary>
        /// Builds the hold report on the UI thread; it takes its row count from the argument and
        /// everything else from ila_Delisting_Hold, the same object the click handler passes.
        /// </summary>
        private void InvokeSearch_Order(IDelistingHold delistingForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        // The 1000-row notice does not cap the result; all rows are still paged.
                        if (delistingForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // Example: 100 rows give floor(100 / 31.0) = 3, so four passes with 31,
                        // 31, 31 and 7 rows.
                        int rowCount = delistingForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_DelistingHoldPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        // View mode and zoom are fixed before binding, then display mode is set
                        // again on each pass.
                        rv_DelistingHoldPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_DelistingHoldPosition.ZoomMode = ZoomMode.Percent;
                        rv_DelistingHoldPosition.ZoomPercent = 100;



                        //时间等头参数
                        var p = ila_Delisting_Hold.ParameterDelivery;

                        // Header strings are taken from the ParameterDelivery object read just
                        // before SetValue runs.
                        ila_Delisting_Hold.SetValue();
                        // Parameter names are matched against the report definition, so renaming
                        // one here also needs the report changed.
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        // The header parameters are set once, before paging, and are not touched
                        // again inside the loop.
                        rv_DelistingHoldPosition.LocalReport.SetParameters(p1);
                        rv_DelistingHoldPosition.LocalReport.SetParameters(p2);
                        rv_DelistingHoldPosition.LocalReport.SetParameters(p3);
                        rv_DelistingHoldPosition.LocalReport.SetParameters(p4);
                        rv_DelistingHoldPosition.LocalReport.SetParameters(p5);
                        rv_DelistingHoldPosition.LocalReport.SetParameters(p6);
                        rv_DelistingHoldPosition.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        // Width passed to each page section for this tab.
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        // Ordered list of page sections from every slice of the hold report.
                        List<LocalReportSection> DelistingHoldPosableResult = new List<LocalReportSection>();
                        // The loop bound uses the same floor as the last-page test inside it, so
                        // the last pass is always reached.
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            // Both branches copy Skip(i * 31).Take(31) into a new object's Dt;
                            // only the variable name differs.
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IDelistingHold();
                                // Copying into a separate table keeps each slice's data source
                                // independent of the shared Dt.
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
                            // For pass 2 xh becomes "93", the row total at the end of the third
                            // slice.
                            rv_DelistingHoldPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_DelistingHoldPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_DelistingHoldPosition.LocalReport;
                            // Pages from this render are appended after those of the earlier
                            // slices.
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                DelistingHoldPosableResult.Add(pageLayoutSection);
                            }
                        }
                        // The collected sections become LineViewResult on ila_Delisting_Hold.
                        string pagingReturnMessage =
                            ila_Delisting_Hold.ProcesstingLineViewReport(out LocalReport localReport1, DelistingHoldPosableResult, 30);
                        // Only the line view stays bound; the per-slice sources added in the loop
                        // are removed here.
                        rv_DelistingHoldPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_DelistingHoldPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", ila_Delisting_Hold.LineViewResult));
                        // Triggers a new render, which on completion runs HandleDelistingHold.
                        rv_DelistingHoldPosition.RefreshReport();
                        // Ends the loading state that the click handler began.
                        p_Loading_DelistingHold.Visible = false;
                        lc_Image_DelistingHold.Active = false;
                        lc_Image_DelistingHold.Visible = false;
                        lc_Image_DelistingHold.Refresh();
                    }));
        }

        // 报表生成完成事件
        private void rv_DelistingHoldPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Runs the balance step after every render of the hold viewer.
            HandleDelistingHold();
        }
        //报表出错事件
        private void rv_view_ReportError_DelistingHold(object sender, ReportErrorEventArgs e)
        {
            // Render errors are passed to wr.WriteR and not shown on screen.
            wr.WriteR(e.Exception.ToString());
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_reset_DelistingHold_Click(object sender, EventArgs e)
        {
            // Resets the pickers to one month back from now; no search is run until the user
            // clicks search.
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
            // Export waits until a search has bound data to the delivery viewer.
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
            // Skips GetBalance when the viewer has no bound data.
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
            // Equal or reversed ranges are turned away with a message box before any network call.
            if (dtp_Start_DelistingDelivery.Value >= dtp_End_DelistingDelivery.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                // A sign-in is attempted only while no connection is marked; its failure does not
                // stop the search.
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                // These controls are shared with the listing delivery search, which drives the
                // same panel and spinner.
                p_Loading_DelistingDelivery.Visible = true;
                lc_Image_DelistingDelivery.BringToFront();
                lc_Image_DelistingDelivery.Active = true;
                lc_Image_DelistingDelivery.Visible = true;
                lc_Image_DelistingDelivery.Refresh();
                // The search and the report build run in order on one task; the build itself is
                // marshalled back to the UI thread.
                Task.Factory.StartNew(p =>
                {
                    ila_Delisting_Delivery.AdvancedSearch(dtp_Start_DelistingDelivery.Value,
                        dtp_End_DelistingDelivery.Value, ila_Delisting_Delivery);
                    // Binds the rows that AdvancedSearch has just placed in
                    // ila_Delisting_Delivery.
                    InvokeSearch_HoldOrder(ila_Delisting_Delivery);
                }, null);
            }
        }
        /// <summary>
        /// Delivery report build on the UI thread; the worker task stays blocked inside Invoke
        /// until the viewer is bound.
        /// </summary>
        private void InvokeSearch_HoldOrder(IDelistingDelivery delistingForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        // Large results are only noted through wr.WriteR; paging continues
                        // regardless.
                        if (delistingForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // Example: 31 rows give 31 / 31.0 = 1.0, floor 1, so two passes, the
                        // second with no rows left to take.
                        int rowCount = delistingForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_DelistingDeliveryPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        // Display settings are applied before any source is bound.
                        rv_DelistingDeliveryPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_DelistingDeliveryPosition.ZoomMode = ZoomMode.Percent;
                        rv_DelistingDeliveryPosition.ZoomPercent = 100;
                        //时间等头参数
                        var p = ila_Delisting_Delivery.ParameterDelivery;

                        // The header parameters below come from the ParameterDelivery object read
                        // just before this call.
                        ila_Delisting_Delivery.SetValue();
                        // Seven named header parameters, the same set used by most of the other
                        // tabs.
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        // Each header value is pushed to the report in a separate call.
                        rv_DelistingDeliveryPosition.LocalReport.SetParameters(p1);
                        rv_DelistingDeliveryPosition.LocalReport.SetParameters(p2);
                        rv_DelistingDeliveryPosition.LocalReport.SetParameters(p3);
                        rv_DelistingDeliveryPosition.LocalReport.SetParameters(p4);
                        rv_DelistingDeliveryPosition.LocalReport.SetParameters(p5);
                        rv_DelistingDeliveryPosition.LocalReport.SetParameters(p6);
                        rv_DelistingDeliveryPosition.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        // Layout width for this tab's page sections.
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        List<LocalReportSection> DelistingDeliveryPosableResult = new List<LocalReportSection>();
                        // The pass count is floor(rowCount / 31) + 1, one more pass than there are
                        // full 31-row pages.
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            // When i reaches the floor this is the last slice; it can hold
                            // anywhere from 0 to 30 rows.
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IDelistingDelivery();
                                // Rows are copied out of the shared Dt into the new object's
                                // table, leaving the source untouched.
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
                            // The parameter carries (i + 1) * 31 as text, whether or not the slice
                            // is full.
                            rv_DelistingDeliveryPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_DelistingDeliveryPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_DelistingDeliveryPosition.LocalReport;
                            // Each rendered page becomes a section at this tab's width.
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                DelistingDeliveryPosableResult.Add(pageLayoutSection);
                            }
                        }
                        // Line view built from all sections of every slice, in order.
                        string pagingReturnMessage =
                            ila_Delisting_Delivery.ProcesstingLineViewReport(out LocalReport localReport1, DelistingDeliveryPosableResult, 30);
                        // Removes the per-slice sources so only the line view remains bound.
                        rv_DelistingDeliveryPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_DelistingDeliveryPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", ila_Delisting_Delivery.LineViewResult));
                        // The resulting render ends in RenderingComplete and the delivery balance
                        // step.
                        rv_DelistingDeliveryPosition.RefreshReport();
                        // Loading state cleared last, after the viewer has been rebound.
                        p_Loading_DelistingDelivery.Visible = false;
                        lc_Image_DelistingDelivery.Active = false;
                        lc_Image_DelistingDelivery.Visible = false;
                        lc_Image_DelistingDelivery.Refresh();
                    }));
        }

        //交收报表生成完成
        private void rv_DelistingDeliveryPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Follows each render of the delivery viewer with the balance step.
            HandleDelistingDelivery();
        }
        //交收报表出错事件
        private void rv_view_ReportError_DelistingDelivery(object sender, ReportErrorEventArgs e)
        {
            // Report errors are passed to wr.WriteR only.
            wr.WriteR(e.Exception.ToString());
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_reset_DelistingDelivery_Click(object sender, EventArgs e)
        {
            // Default range of one month ending now.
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
            // Export needs a viewer that has had data bound by a search.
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
            // The guard keeps GetBalance from running on a render with no data bound.
            if (rv_DeliveryDetailPosition.LocalReport.DataSources.Count > 0)
            {
                ila_Delivery_Detail.GetBalance(ila_Delivery_Detail);
            }
        }
        //交收单明细表出错事件
        private void rv_DeliveryDetailPosition_ReportError(object sender, ReportErrorEventArgs e)
        {
            // Error text passed to wr.WriteR; the viewer keeps whatever it showed before.
            wr.WriteR(e.Exception.ToString());
        }
        //交收单明细表生成完成
        private void rv_DeliveryDetailPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Runs the delivery detail balance step after each render.
            HandleDeliveryDetail();
        }

        /// <summary>
        /// Search handler for delivery detail: validate the range, sign in if needed, show
        /// progress, then search and build the report on a task.
        /// </summary>
        private void bn_Search_DeliveryDetail_Click(object sender, EventArgs e)
        {
            // Rejects a start that is not strictly earlier than the end.
            if (dtp_Start_DeliveryDetail.Value >= dtp_End_DeliveryDetail.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                // Re-signs in only while no connection is marked; the search runs either way.
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                // Shows this tab's own panel and spinner until the report build finishes.
                p_Loading_DeliveryDetail.Visible = true;
                lc_Image_DeliveryDetail.BringToFront();
                lc_Image_DeliveryDetail.Active = true;
                lc_Image_DeliveryDetail.Visible = true;
                lc_Image_DeliveryDetail.Refresh();
                // The picker values are read when the task starts, on the worker thread.
                Task.Factory.StartNew(p =>
                {
                    ila_Delivery_Detail.AdvancedSearch(dtp_Start_DeliveryDetail.Value,
                        dtp_End_DeliveryDetail.Value, ila_Delivery_Detail);
                    // Builds the report from the rows just returned by AdvancedSearch.
                    InvokeSearch_DeliveryPosition(ila_Delivery_Detail);
                }, null);
            }
        }
        /// <summary>
        /// Delivery detail report build on the UI thread, following the same slice-render-line-view
        /// sequence as the other tabs with a narrower layout width.
        /// </summary>
        private void InvokeSearch_DeliveryPosition(IDeliveryDetail deliveryForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        // A result of 1000 rows or more is still fully rendered after the notice.
                        if (deliveryForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // Example: 1000 rows give floor(1000 / 31.0) = 32, so 33 passes, the last
                        // holding rows 992 to 999.
                        int rowCount = deliveryForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_DeliveryDetailPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        // Print layout at 100 percent before binding.
                        rv_DeliveryDetailPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_DeliveryDetailPosition.ZoomMode = ZoomMode.Percent;
                        rv_DeliveryDetailPosition.ZoomPercent = 100;

                        var p = ila_Delivery_Detail.ParameterDelivery;

                        // Fills the header source after ParameterDelivery has been read into the
                        // local.
                        ila_Delivery_Detail.SetValue();
                        // Header parameters set by name, matched against the report definition.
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
                        // This tab uses 1200 for the section width, unlike the 1210 of most tabs.
                        const int layoutWidth = 1200; //一个任意长度的格式化总宽度
                        // Ordered list of page sections from all slices.
                        List<LocalReportSection> ParameterPaginatingResult = new List<LocalReportSection>();
                        // One pass per slice; the final pass takes whatever remains after the full
                        // 31-row pages.
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            // The last-page branch and the other branch copy rows the same way.
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IDeliveryDetail();
                                // Each slice gets a fresh table so its data source does not share
                                // rows with the others.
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
                            // Running row total for the slice, as text, under the parameter name
                            // xh.
                            rv_DeliveryDetailPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_DeliveryDetailPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_DeliveryDetailPosition.LocalReport;
                            // Each page rendered for this slice is appended as a section.
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                ParameterPaginatingResult.Add(pageLayoutSection);
                            }

                        }
                        // Converts every collected section into LineViewResult.
                        string pagingReturnMessage =
                            ila_Delivery_Detail.ProcesstingLineViewReport(out LocalReport localReport1, ParameterPaginatingResult, 30);
                        // Replaces the accumulated per-slice sources with the single line view
                        // source.
                        rv_DeliveryDetailPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_DeliveryDetailPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", ila_Delivery_Detail.LineViewResult));
                        // Starts the render that ends in RenderingComplete and
                        // HandleDeliveryDetail.
                        rv_DeliveryDetailPosition.RefreshReport();
                        // Loading state cleared once the viewer has its final source.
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
            // Default range of one month back from now.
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
            // Export only when the fund status viewer has data bound by a search.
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
            // Balance step only when something is bound to the fund status viewer.
            if (rv_FundStatPosition.LocalReport.DataSources.Count > 0)
            {
                ila_Fund_Stat_Position.GetBalance(ila_Fund_Stat_Position);
            }
        }
        //结算报表出错事件
        private void rv_view_ReportError_FundStat(object sender, ReportErrorEventArgs e)
        {
            // Render errors for the fund status viewer go to wr.WriteR.
            wr.WriteR(e.Exception.ToString());
        }
        //结算报表生成完成
        private void rv_FundStatPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Runs the fund status balance step after each render.
            HandleFundStat();
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_reset_FundStat_Click(object sender, EventArgs e)
        {
            // Resets the range to the last month; the viewer keeps its current content until the
            // next search.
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
            // Equal or reversed dates stop the search with a message box.
            if (dtp_Start_FundStat.Value >= dtp_End_FundStat.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                // Conditional sign-in; the search starts regardless of its result.
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                // Shows this tab's loading panel and spinner for the duration of the task.
                p_Loading_FundStat.Visible = true;
                lc_Image_FundStat.BringToFront();
                lc_Image_FundStat.Active = true;
                lc_Image_FundStat.Visible = true;
                lc_Image_FundStat.Refresh();
                // Search and report build run in sequence on one task.
                Task.Factory.StartNew(p =>
                {
                    ila_Fund_Stat_Position.AdvancedSearch(dtp_Start_FundStat.Value,
                        dtp_End_FundStat.Value, ila_Fund_Stat_Position);
                    // The build reads the rows that AdvancedSearch just left on
                    // ila_Fund_Stat_Position.
                    InvokeSearch_FundStatPosition(ila_Fund_Stat_Position);
                }, null);
            }
        }
        /// <summary>
        /// Fund status report build on the UI thread; unlike the other tabs, its header has no time
        /// or date parameter.
        /// </summary>
        private void InvokeSearch_FundStatPosition(IFundStatPosition fundStatPositionForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        // At 1000 rows or more the notice is passed on, but nothing is dropped.
                        if (fundStatPositionForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // Example: 30 rows give floor(30 / 31.0) = 0, so a single pass holding all
                        // 30 rows.
                        int rowCount = fundStatPositionForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_FundStatPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        // Display mode and zoom are fixed before binding.
                        rv_FundStatPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_FundStatPosition.ZoomMode = ZoomMode.Percent;
                        rv_FundStatPosition.ZoomPercent = 100;


                        var p = ila_Fund_Stat_Position.ParameterDelivery;

                        // The five header values below come from the ParameterDelivery object read
                        // just before this call.
                        ila_Fund_Stat_Position.SetValue();
                        // Only account, contacts, phone, name and tousername are set for this
                        // report.
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        // Each of the five parameters is set separately.
                        rv_FundStatPosition.LocalReport.SetParameters(p1);
                        rv_FundStatPosition.LocalReport.SetParameters(p2);
                        rv_FundStatPosition.LocalReport.SetParameters(p3);
                        rv_FundStatPosition.LocalReport.SetParameters(p4);
                        rv_FundStatPosition.LocalReport.SetParameters(p5);

                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        // Section width for fund status pages.
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        // Collects sections from every slice in order.
                        List<LocalReportSection> fundStatPositionPaginatingResult = new List<LocalReportSection>();
                        // Passes run from 0 to floor(rowCount / 31) inclusive.
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            // The final pass takes the rows left after the full pages, which can
                            // be none.
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IFundStatPosition();
                                // Rows are copied into a newly created object's Dt, one table per
                                // slice.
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
                            // xh is the row total at the end of the slice, e.g. "31" for the first
                            // pass.
                            rv_FundStatPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_FundStatPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_FundStatPosition.LocalReport;
                            // Pages from this slice are appended after those from earlier slices.
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                fundStatPositionPaginatingResult.Add(pageLayoutSection);
                            }
                        }
                        // Line view built from the collected sections.
                        string pagingReturnMessage =
                            ila_Fund_Stat_Position.ProcesstingLineViewReport(out LocalReport localReport1, fundStatPositionPaginatingResult, 30);
                        // Only the line view source remains bound after this.
                        rv_FundStatPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_FundStatPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", ila_Fund_Stat_Position.LineViewResult));
                        // The following render ends with RenderingComplete and HandleFundStat.
                        rv_FundStatPosition.RefreshReport();
                        // Loading state cleared after rebinding.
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
            // This button skips the date range check that b_search_Interest_Click applies, and
            // only ensures a connection.
            if (httpHelper.Connecting == false)
            {
                ConnectCSM();
            }
            // Shows the interest tab's loading state, the same controls b_search_Interest_Click
            // uses.
            p_Loading_Interest.Visible = true;
            lc_Image_Interest.BringToFront();
            lc_Image_Interest.Active = true;
            lc_Image_Interest.Visible = true;
            lc_Image_Interest.Refresh();
            // Runs the same search and build as b_search_Interest_Click, so an equal or reversed
            // range is sent as it stands.
            Task.Factory.StartNew(p =>
            {
                // Dates are read on the worker thread when the task starts.
                ila_Search_interest.AdvancedSearch(dtp_Start_Interest.Value, dtp_End_Interest.Value, ila_Search_interest);
                InvokeGetLapse_Interest(ila_Search_interest);
            }, null);
        }
        // 报表出错事件
        private void rv_view_ReportError_Interest(object sender, ReportErrorEventArgs e)
        {
            // Interest render errors go to wr.WriteR and are not displayed.
            wr.WriteR(e.Exception.ToString());
        }
        // 报表生成完成事件
        private void rv_Interest_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Runs the interest balance step after each render.
            HandleInterest();
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_reset_Interest_Click(object sender, EventArgs e)
        {
            // Restores the one-month default range for the interest tab.
            dtp_Start_Interest.Value = DateTime.Now.AddMonths(-1);
            dtp_End_Interest.Value = DateTime.Now;
        }
        /// <summary>
        /// 导出计息
        /// </summary>
        private void ExportInit()
        {
            // Export only after a search has bound data to the interest viewer.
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
            // Skips GetBalance while the interest viewer has no bound data.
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
            // The checked search refuses equal or reversed dates before any network call.
            if (dtp_Start_Interest.Value >= dtp_End_Interest.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                // Sign-in only while no connection is marked.
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                // Same panel and spinner as the b_getLapse_Interest_Click path.
                p_Loading_Interest.Visible = true;
                lc_Image_Interest.BringToFront();
                lc_Image_Interest.Active = true;
                lc_Image_Interest.Visible = true;
                lc_Image_Interest.Refresh();
                // Search and report build run on one worker task.
                Task.Factory.StartNew(p =>
                {
                    ila_Search_interest.AdvancedSearch(dtp_Start_Interest.Value,
                        dtp_End_Interest.Value, ila_Search_interest);
                    // Builds from the rows AdvancedSearch just placed on ila_Search_interest.
                    InvokeGetLapse_Interest(ila_Search_interest);
                }, null);
            }
        }
        /// <summary>
        /// Interest report build on the UI thread, called from both interest buttons with the same
        /// field as argument.
        /// </summary>
        private void InvokeGetLapse_Interest(ISearchInterest searchRecordForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        // The 1000-row notice does not stop paging.
                        if (searchRecordForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // Example: 62 rows give floor(62 / 31.0) = 2, so three passes with 31, 31
                        // and 0 rows.
                        int rowCount = searchRecordForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_Interest.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        // Print layout at 100 percent before binding.
                        rv_Interest.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_Interest.ZoomMode = ZoomMode.Percent;
                        rv_Interest.ZoomPercent = 100;

                        var p = ila_Search_interest.ParameterDelivery;

                        // The seven header values below are read from the ParameterDelivery object
                        // obtained just before this call.
                        ila_Search_interest.SetValue();
                        // Header parameters matched by name against the interest report.
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        // Header parameters are set once before paging begins.
                        rv_Interest.LocalReport.SetParameters(p1);
                        rv_Interest.LocalReport.SetParameters(p2);
                        rv_Interest.LocalReport.SetParameters(p3);
                        rv_Interest.LocalReport.SetParameters(p4);
                        rv_Interest.LocalReport.SetParameters(p5);
                        rv_Interest.LocalReport.SetParameters(p6);
                        rv_Interest.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        // The interest tab uses 1190 as its section width.
                        const int layoutWidth = 1190; //一个任意长度的格式化总宽度
                        // Ordered list of the interest report's page sections.
                        List<LocalReportSection> interestPaginatingResult = new List<LocalReportSection>();
                        // One pass per slice of up to 31 rows.
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            // Last pass when i equals the floor; its slice is built the same way
                            // as the others.
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new ISearchInterest();
                                // Rows copied into a new object's table so each slice binds
                                // separately.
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
                            // Row total at the end of the slice, passed to the report as xh.
                            rv_Interest.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_Interest.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_Interest.LocalReport;
                            // Each page of this slice becomes a section at width 1190.
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                interestPaginatingResult.Add(pageLayoutSection);
                            }
                        }
                        // Sections are turned into LineViewResult on ila_Search_interest.
                        string pagingReturnMessage =
                            ila_Search_interest.ProcesstingLineViewReport(out LocalReport localReport1, interestPaginatingResult, 30);
                        // Leaves only the line view source bound.
                        rv_Interest.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_Interest.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", ila_Search_interest.LineViewResult));
                        // The render that follows fires RenderingComplete and HandleInterest.
                        rv_Interest.RefreshReport();
                        // Loading state cleared last.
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
            // Fund flow render errors go to wr.WriteR.
            wr.WriteR(e.Exception.ToString());
        }
        //资金流水表生成完成
        private void rv_FundFlow_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Runs the fund flow balance step after each render.
            HandleFundFlow();
        }
        /// <summary>
        /// 重置反馈结果
        /// </summary>
        private void bn_reset_FundFlow_Click(object sender, EventArgs e)
        {
            // One-month default range ending now.
            dtp_Start_FundFlow.Value = DateTime.Now.AddMonths(-1);
            dtp_End_FundFlow.Value = DateTime.Now;
        }
        /// <summary>
        /// 导出资金流水
        /// </summary>
        private void ExportFundFlow()
        {
            // Export only after a search has bound data to the fund flow viewer.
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
            // Balance step only when data is bound.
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
            // Equal or reversed dates are refused with a message box.
            if (dtp_Start_FundFlow.Value >= dtp_End_FundFlow.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                // Conditional sign-in; the search starts regardless.
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                // Shows the fund flow tab's loading panel and spinner.
                p_Loading_FundFlow.Visible = true;
                lc_Image_FundFlow.BringToFront();
                lc_Image_FundFlow.Active = true;
                lc_Image_FundFlow.Visible = true;
                lc_Image_FundFlow.Refresh();
                // Search and report build run in sequence on one task.
                Task.Factory.StartNew(p =>
                {
                    ila_Search_FundFlow.AdvancedSearch(dtp_Start_FundFlow.Value,
                        dtp_End_FundFlow.Value, ila_Search_FundFlow);
                    // Builds from the rows just returned into ila_Search_FundFlow.
                    InvokeSearch_FundFlow(ila_Search_FundFlow);
                }, null);
            }
        }
        /// <summary>
        /// Fund flow report build on the UI thread, with the same seven-parameter header as most
        /// tabs.
        /// </summary>
        private void InvokeSearch_FundFlow(ISearchFundFlow fundFlowForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        // Large results are noted but still rendered in full.
                        if (fundFlowForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // Example: 40 rows give floor(40 / 31.0) = 1, so two passes with 31 and 9
                        // rows.
                        int rowCount = fundFlowForClient.Dt.Rows.Count; //给数据段划分方法
                                                                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_FundFlow.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        // Display settings fixed before binding.
                        rv_FundFlow.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_FundFlow.ZoomMode = ZoomMode.Percent;
                        rv_FundFlow.ZoomPercent = 100;


                        var p = ila_Search_FundFlow.ParameterDelivery;

                        // The header values below come from the ParameterDelivery object read just
                        // before this call.
                        ila_Search_FundFlow.SetValue();
                        // Seven header parameters matched by name against the fund flow report.
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        // Each header value set in its own call.
                        rv_FundFlow.LocalReport.SetParameters(p1);
                        rv_FundFlow.LocalReport.SetParameters(p2);
                        rv_FundFlow.LocalReport.SetParameters(p3);
                        rv_FundFlow.LocalReport.SetParameters(p4);
                        rv_FundFlow.LocalReport.SetParameters(p5);
                        rv_FundFlow.LocalReport.SetParameters(p6);
                        rv_FundFlow.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        // Section width for fund flow pages.
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        // Collects sections from every slice in order.
                        List<LocalReportSection> fundFlowPaginatingResult = new List<LocalReportSection>();
                        // Passes run from 0 to floor(rowCount / 31) inclusive.
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            // The last pass picks up the remainder after full pages, possibly
                            // empty.
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new ISearchFundFlow();
                                // Each slice's rows are copied into a separate table.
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
                            // xh carries the running row total as text.
                            rv_FundFlow.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_FundFlow.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_FundFlow.LocalReport;
                            // Pages from this slice are appended as sections.
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                fundFlowPaginatingResult.Add(pageLayoutSection);
                            }
                        }
                        // Builds LineViewResult from all sections.
                        string pagingReturnMessage =
                            ila_Search_FundFlow.ProcesstingLineViewReport(out LocalReport localReport1, fundFlowPaginatingResult, 30);
                        // Replaces the per-slice sources with the line view.
                        rv_FundFlow.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_FundFlow.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", ila_Search_FundFlow.LineViewResult));
                        // The resulting render ends in RenderingComplete and HandleFundFlow.
                        rv_FundFlow.RefreshReport();
                        // Loading state cleared after rebinding.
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
            // Export only after a search has bound data to the listing transactions viewer.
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
            // Equal or reversed dates are refused before any network call.
            if (dtp_Start_ListingTransactions.Value >= dtp_End_ListingTransactions.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {


                // Conditional sign-in; the search runs regardless of the outcome.
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                // Reuses the delisting transactions tab's panel and spinner, so both tabs show the
                // same progress controls.
                p_Loading_Delisting_Transactions.Visible = true;
                lc_Delisting_Transactions.BringToFront();
                lc_Delisting_Transactions.Active = true;
                lc_Delisting_Transactions.Visible = true;
                lc_Delisting_Transactions.Refresh();
                // The search and report build share one task, with no catch block around them
                // here.
                Task.Factory.StartNew(p =>
                {
                    // The search is started on ila_Delisting_Transactions through
                    // AdvancedSearchDelist, with the listing transactions repository as the object
                    // to fill.
                    ila_Delisting_Transactions.AdvancedSearchDelist(dtp_Start_ListingTransactions.Value,
                   dtp_End_ListingTransactions.Value, ila_ListingTransactions);
                    // The listing repository is then passed to the build, which reads its Dt and
                    // LineViewResult.
                    InvokeSearch_ListingTransactions(ila_ListingTransactions);
                }, null);
            }

        }
        /// <summary>
        /// Builds the listing transactions report on the UI thread; slices and line view come from
        /// the argument, while header values and SetValue come from the ila_ListingTransactions
        /// field, the same object the click handler passes.
        /// </summary>
        private void InvokeSearch_ListingTransactions(IListingTransactions listingTransactionsForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        // The notice at 1000 rows does not limit the build.
                        if (listingTransactionsForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // Example: 93 rows give floor(93 / 31.0) = 3, so four passes with 31, 31,
                        // 31 and 0 rows.
                        int rowCount = listingTransactionsForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_Listing_TransactionsPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        // Print layout at 100 percent before binding.
                        rv_Listing_TransactionsPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_Listing_TransactionsPosition.ZoomMode = ZoomMode.Percent;
                        rv_Listing_TransactionsPosition.ZoomPercent = 100;
                        //////////添加头参数
                        var p = ila_ListingTransactions.ParameterDelivery;

                        // The header values below come from the ParameterDelivery object read just
                        // before this call.
                        ila_ListingTransactions.SetValue();
                        // Header parameters matched by name against the listing transactions
                        // report.
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        // Header parameters are set once, before paging.
                        rv_Listing_TransactionsPosition.LocalReport.SetParameters(p1);
                        rv_Listing_TransactionsPosition.LocalReport.SetParameters(p2);
                        rv_Listing_TransactionsPosition.LocalReport.SetParameters(p3);
                        rv_Listing_TransactionsPosition.LocalReport.SetParameters(p4);
                        rv_Listing_TransactionsPosition.LocalReport.SetParameters(p5);
                        rv_Listing_TransactionsPosition.LocalReport.SetParameters(p6);
                        rv_Listing_TransactionsPosition.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        // Section width for this tab's pages.
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        // Ordered list of page sections for the listing transactions report.
                        List<LocalReportSection> Delisting_TransactionsPosableResult = new List<LocalReportSection>();
                        // One pass per slice of up to 31 rows.
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            // The last pass takes the remainder after full pages.
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IListingTransactions();
                                // Slices are taken from the argument's Dt and copied into a new
                                // object's table.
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
                            // Running row total at the end of the slice, as xh.
                            rv_Listing_TransactionsPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_Listing_TransactionsPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_Listing_TransactionsPosition.LocalReport;
                            // Each rendered page of this slice becomes a section at width 1210.
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {

                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                Delisting_TransactionsPosableResult.Add(pageLayoutSection);
                            }
                        }
                        // The argument builds LineViewResult from the collected sections.
                        string pagingReturnMessage =
                            listingTransactionsForClient.ProcesstingLineViewReport(out LocalReport localReport1, Delisting_TransactionsPosableResult, 30);
                        // Drops the per-slice sources, leaving only the line view.
                        rv_Listing_TransactionsPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_Listing_TransactionsPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", listingTransactionsForClient.LineViewResult));
                        // The following render ends in RenderingComplete for this viewer.
                        rv_Listing_TransactionsPosition.RefreshReport();
                        // Hides the shared delisting transactions loading controls again.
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
            // Default one-month range for the listing transactions tab.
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
            // Export only after a search has bound data to the listing hold viewer.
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
            // Equal or reversed dates are refused with a message box.
            if (dtp_Start_ListingHold.Value >= dtp_End_ListingHold.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                // Conditional sign-in; the search starts regardless.
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                // Uses the delisting hold tab's panel and spinner for progress.
                p_Loading_DelistingHold.Visible = true;
                lc_Image_DelistingHold.BringToFront();
                lc_Image_DelistingHold.Active = true;
                lc_Image_DelistingHold.Visible = true;
                lc_Image_DelistingHold.Refresh();
                // Search and build run in sequence on one task.
                Task.Factory.StartNew(p =>
                {
                    // Dates read on the worker thread when the task starts.
                    ila_ListingHold.AdvancedSearch(dtp_Start_ListingHold.Value,
                        dtp_End_ListingHold.Value, ila_ListingHold);
                    // Builds from the rows now in ila_ListingHold.
                    InvokeSearch_ListingHold(ila_ListingHold);
                }, null);
            }

        }
        /// <summary>
        /// Listing hold report build on the UI thread; slices and line view come from the argument,
        /// header values from the ila_ListingHold field, which is the object passed in.
        /// </summary>
        private void InvokeSearch_ListingHold(IListingHold listingHoldForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        // The 1000-row notice does not cap the result.
                        if (listingHoldForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // Example: 70 rows give floor(70 / 31.0) = 2, so three passes with 31, 31
                        // and 8 rows.
                        int rowCount = listingHoldForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_ListingHoldPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        // Display settings fixed before binding.
                        rv_ListingHoldPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_ListingHoldPosition.ZoomMode = ZoomMode.Percent;
                        rv_ListingHoldPosition.ZoomPercent = 100;



                        //时间等头参数
                        var p = ila_ListingHold.ParameterDelivery;

                        // The header values below come from the ParameterDelivery object read just
                        // before this call.
                        ila_ListingHold.SetValue();
                        // Seven header parameters matched by name against the listing hold report.
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        // Each header value set separately, before paging.
                        rv_ListingHoldPosition.LocalReport.SetParameters(p1);
                        rv_ListingHoldPosition.LocalReport.SetParameters(p2);
                        rv_ListingHoldPosition.LocalReport.SetParameters(p3);
                        rv_ListingHoldPosition.LocalReport.SetParameters(p4);
                        rv_ListingHoldPosition.LocalReport.SetParameters(p5);
                        rv_ListingHoldPosition.LocalReport.SetParameters(p6);
                        rv_ListingHoldPosition.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        // Section width for listing hold pages.
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        // Collects sections from all slices in order.
                        List<LocalReportSection> listingHoldPosableResult = new List<LocalReportSection>();
                        // Passes run from 0 to floor(rowCount / 31) inclusive.
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            // The last pass takes whatever rows remain.
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IListingHold();
                                // Rows copied into a fresh table per slice.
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
                            // xh carries the row total at the end of the slice.
                            rv_ListingHoldPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_ListingHoldPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_ListingHoldPosition.LocalReport;
                            // Pages of this slice are appended as sections.
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                listingHoldPosableResult.Add(pageLayoutSection);
                            }
                        }
                        // The argument builds LineViewResult from the sections.
                        string pagingReturnMessage =
                            listingHoldForClient.ProcesstingLineViewReport(out LocalReport localReport1, listingHoldPosableResult, 30);
                        // Only the line view stays bound.
                        rv_ListingHoldPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_ListingHoldPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", listingHoldForClient.LineViewResult));
                        // Starts the final render of the listing hold viewer.
                        rv_ListingHoldPosition.RefreshReport();
                        // Hides the shared delisting hold loading controls.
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
            // Default one-month range for the listing hold tab.
            dtp_Start_ListingHold.Value = DateTime.Now.AddMonths(-1);
            dtp_End_ListingHold.Value = DateTime.Now;
        }
        #endregion
        #region 挂牌交收申请明细
        //导出挂牌交收
        private void ExportListingDelivery()
        {
            // Export only after a search has bound data to the listing delivery viewer.
            if (rv_ListingDeliveryPosition.LocalReport.DataSources.Count > 0)
            {
                ila_ListingDelivery.ExportListingDelivery(ila_ListingDelivery);
            }
            else
            {
                // Unlike the other tabs, the refusal text goes to wr.WriteR instead of the status
                // label.
                wr.WriteR("没有要导出的数据");
            }
        }
        //挂牌交收查询
        private void bn_Search_ListingDelivery_Click(object sender, EventArgs e)
        {
            // Equal or reversed dates are refused with a message box.
            if (dtp_Start_ListingDelivery.Value >= dtp_End_ListingDelivery.Value)
            {
                MessageBox.Show("开始时间必须小于结束时间", "退市变现投资");
            }
            else
            {
                // Conditional sign-in; the search runs either way.
                if (httpHelper.Connecting == false)
                {
                    ConnectCSM();
                }
                // Uses the delisting delivery tab's panel and spinner for progress.
                p_Loading_DelistingDelivery.Visible = true;
                lc_Image_DelistingDelivery.BringToFront();
                lc_Image_DelistingDelivery.Active = true;
                lc_Image_DelistingDelivery.Visible = true;
                lc_Image_DelistingDelivery.Refresh();
                // Search and build run in sequence on one task.
                Task.Factory.StartNew(p =>
                {
                    // Dates read on the worker thread when the task starts.
                    ila_ListingDelivery.AdvancedSearch(dtp_Start_ListingDelivery.Value,
                        dtp_End_ListingDelivery.Value, ila_ListingDelivery);
                    // Builds from the rows now in ila_ListingDelivery.
                    InvokeSearch_ListingDelivery(ila_ListingDelivery);
                }, null);
            }
        }
        /// <summary>
        /// Listing delivery report build on the UI thread; slices and line view come from the
        /// argument, header values from the ila_ListingDelivery field, which is the object passed
        /// in.
        /// </summary>
        private void InvokeSearch_ListingDelivery(IListingDelivery listingDeclivityForClient)
        {
            Invoke(new InvokeHandler(
                    delegate
                    {

                        // Large results are noted but still rendered in full.
                        if (listingDeclivityForClient.Dt.Rows.Count >= 1000)
                        {
                            wr.WriteR("查询数据条数太多了,为了能看清请缩小时间范围再查询");

                        }

                        // Example: 32 rows give floor(32 / 31.0) = 1, so two passes with 31 and 1
                        // rows.
                        int rowCount = listingDeclivityForClient.Dt.Rows.Count; //给数据段划分方法
                        //要建立临时表我这么做要重新实例化对象，也可以用其他方法，这个方法比较简单
                        rv_ListingDeliveryPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        // Display settings fixed before binding.
                        rv_ListingDeliveryPosition.SetDisplayMode(DisplayMode.PrintLayout);
                        rv_ListingDeliveryPosition.ZoomMode = ZoomMode.Percent;
                        rv_ListingDeliveryPosition.ZoomPercent = 100;
                        //时间等头参数
                        var p = ila_ListingDelivery.ParameterDelivery;

                        // The header values below come from the ParameterDelivery object read just
                        // before this call.
                        ila_ListingDelivery.SetValue();
                        // Seven header parameters matched by name against the listing delivery
                        // report.
                        var p1 = new ReportParameter("account", p.account);// 联系人
                        var p2 = new ReportParameter("contacts", p.contacts);// 联系人姓名
                        var p3 = new ReportParameter("phone", p.phone);// 联系人电话
                        var p4 = new ReportParameter("name", p.name);// 资金账号
                        var p5 = new ReportParameter("tousername", p.tousername);// 投资人姓名
                        var p6 = new ReportParameter("time", p.time);// 查询时间范围
                        var p7 = new ReportParameter("date", p.date);// 打印日期
                        // Header values are set once, before paging.
                        rv_ListingDeliveryPosition.LocalReport.SetParameters(p1);
                        rv_ListingDeliveryPosition.LocalReport.SetParameters(p2);
                        rv_ListingDeliveryPosition.LocalReport.SetParameters(p3);
                        rv_ListingDeliveryPosition.LocalReport.SetParameters(p4);
                        rv_ListingDeliveryPosition.LocalReport.SetParameters(p5);
                        rv_ListingDeliveryPosition.LocalReport.SetParameters(p6);
                        rv_ListingDeliveryPosition.LocalReport.SetParameters(p7);
                        //开始分页
                        const double pageRows = 31.0; //页长度，-1必须防止空页
                        // Section width for listing delivery pages.
                        const int layoutWidth = 1210; //一个任意长度的格式化总宽度
                        // Collects sections from every slice in order.
                        List<LocalReportSection> listingDeliveryPosableResult = new List<LocalReportSection>();
                        // One pass per slice of up to 31 rows.
                        for (int i = 0; i <= Math.Floor(rowCount / pageRows); i++)
                        {
                            ReportDataSource reportDataSource;
                            // The last pass picks up the remainder after full pages.
                            if (i == Math.Floor(rowCount / pageRows)) //最后一页
                            {
                                var rowCountData = new IListingDelivery();
                                // Each slice's rows are copied into their own table.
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
                            // Running row total for the slice, as xh.
                            rv_ListingDeliveryPosition.LocalReport.SetParameters(new ReportParameter("xh",
                                Convert.ToString((i + 1) * pageRows)));
                            rv_ListingDeliveryPosition.SetDisplayMode(DisplayMode.PrintLayout);
                            LocalReport localReport = rv_ListingDeliveryPosition.LocalReport;
                            // Each rendered page of this slice becomes a section.
                            foreach (ReportPage reportPage in localReport.GetRenderedPages(false))
                            {
                                LocalReportSection pageLayoutSection = new LocalReportSection(reportPage, layoutWidth);
                                listingDeliveryPosableResult.Add(pageLayoutSection);
                            }
                        }
                        // The argument builds LineViewResult from all sections.
                        string pagingReturnMessage =
                            listingDeclivityForClient.ProcesstingLineViewReport(out LocalReport localReport1, listingDeliveryPosableResult, 30);
                        // Replaces the per-slice sources with the line view.
                        rv_ListingDeliveryPosition.LocalReport.DataSources.Clear(); //先清楚上次绑定数据
                        rv_ListingDeliveryPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("DataSet1", listingDeclivityForClient.LineViewResult));
                        // Starts the final render of the listing delivery viewer.
                        rv_ListingDeliveryPosition.RefreshReport();
                        // Hides the shared delisting delivery loading controls.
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
            // Default one-month range for the listing delivery tab.
            dtp_Start_ListingDelivery.Value = DateTime.Now.AddMonths(-1);
            dtp_End_ListingDelivery.Value = DateTime.Now;
        }
        #endregion
        #region 其他通用方法
        //格式化交易日期
        public static string FormatJYRQ(string stock)
        {
            // Null input returns null; the text is neither trimmed nor checked for digits.
            // Example: "12345678abc" becomes "1234-56-78", and characters after the eighth are
            // dropped.
            string retVal = null;
            if (stock != null)
            {
                // Encodes with ASCII only to measure the length used by the check below.
                byte[] data = System.Text.Encoding.ASCII.GetBytes(stock);
                // The test is on the byte count. ASCII encoding gives one byte per character, so
                // 8 or more characters pass, and a shorter string returns "".
                if (data.Length >= 8)
                {
                    // Splits the first eight characters into groups of 4, 2 and 2 with hyphens
                    // between them.
                    retVal = stock.Substring(0, 4) + "-" + stock.Substring(4, 2) + "-" + stock.Substring(6, 2);
                }
                else
                {
                    // Shorter input yields an empty string, not null, so callers can tell it apart
                    // from null input.
                    retVal = "";
                }
            }
            // One return point for all three outcomes: null, empty or the hyphenated text.
            return retVal;
        }


        #endregion

        #region 插件功能
        /// <summary>
        /// 发送请求到CSM
        /// </summary>
        private void ConnectCSM()
        {
            // Every failure is kept inside this method, so the load handler and the search buttons
            // carry on even when sign-in throws.
            try
            {
                // The whole sign-in is skipped while the helper reports a connection.
                if (httpHelper.Connecting == false)
                {
                    // InitSign returns a bool; only true updates the title and the status strip.
                    var initSignResult = httpHelper.InitSign();
                    //初始化后有回元消息不管是成功还是失败都去查询。
                    if (initSignResult)
                    {
                        // The title carries Info.BusinessName in brackets; the account and the
                        // helper's Url fill the status strip labels.
                        Text = "客户报表--[" + Info.BusinessName + "]";
                        tssl_account_value.Text = Info.LogInAccount;
                        tss_service_value.Text = httpHelper.Url;
                        // A successful sign-in turns the status label green.
                        WriteInfo("正常", true);
                    }
                    else
                    {
                        // On a false result the status turns red and the helper is closed; the
                        // next load or search calls this again if Connecting is still false.
                        WriteInfo("初始化签入失败", false);
                        httpHelper.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception during sign-in is passed to wr.WriteR and reported with the same
                // red status as a failed sign-in.
                wr.WriteR(ex);
                WriteInfo("初始化签入失败", false);
            }
        }

        #endregion


    }
}
