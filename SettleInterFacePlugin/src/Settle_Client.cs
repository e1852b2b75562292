/*
 * Builds and fills the lading-bill view of this settlement form: a commodity combo with a leading
 * "All" entry, a grid bound to a fixed set of lading columns, and a check on the creation-date
 * range. InitLadingView must run before FillLadingInfo, because FillLadingInfo copies the schema
 * of m_dtViewTable_lading, and that table only gets its columns from InitLadinColumn.
 * FillLadingInfo reads source rows from ViewDataTable_lading, reshapes them into a table with the
 * display schema, and binds a view sorted newest-first by creation time. Each method catches its
 * own exceptions and logs them instead of throwing them to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LorvaRex;
using ToolsLibrary;
using TradeInterface.Zenvovel.DataVO;
using PluginInterface;

namespace SettleInterFacePlugin
{
    public partial class Settle_Client : Form
    {
        long m_lTotalNum_operatequery_lading;
        int m_confirmIndex_lading;

        /// <summary>
        /// Recreated by BindCommodityInfoLading on each call. It holds the same key/value pairs as
        /// the lading commodity combo, but not the leading "All" entry, so looking up "All" here
        /// finds nothing.
        /// </summary>
        Dictionary<string, string> m_Commoditydata;             //委托交易品种

        long m_lTotalNum_operatequery;
        int m_confirmIndex;
        SettleDetailInfo settleDetailInfoForm;
        IPluginHost myhost;
        Terminal m_oTerminal;

        /// <summary>
        /// Refills the lading commodity combo from the global commodity dictionary and rebuilds
        /// m_Commoditydata in the same loop. The two stay in step except for the "All" item, which
        /// goes into the combo only.
        /// </summary>
        void BindCommodityInfoLading()
        {
            try
            {
                // Clearing first keeps repeated calls from adding the same commodities to the
                // combo twice.
                cbLadingComm.Items.Clear();
                // A fresh dictionary is used instead of clearing the old one, so commodities that
                // have left the global list do not stay here.
                m_Commoditydata = new Dictionary<string, string>();

                foreach (KeyValuePair<string, string> info in ToolsLibrary.GlobalInfo.g_dirCommodityInfo)
                {
                    CBListItem l = new CBListItem(info.Key, info.Value);
                    cbLadingComm.Items.Add(l);

                    // The indexer overwrites rather than throws on a repeated key. Because the
                    // source is itself a dictionary, each key appears only once anyway.
                    m_Commoditydata[info.Key] = info.Value;
                }

                //添加所有选项
                CBListItem li = new CBListItem("All", "所有产品");

                // The item is inserted after the loop at index 0, so "All" is always first however
                // many commodities were added. With three commodities, the combo ends up as All,
                // then the three in dictionary order.
                cbLadingComm.Items.Insert(0, li);

                // This shows the first item's ToString text, which is the "All" entry inserted
                // above, as the combo's initial selection text.
                cbLadingComm.Text = cbLadingComm.Items[0].ToString();
            }
            catch (System.Exception e)
            {
                // Any failure is only logged. The combo and dictionary may be left partly filled.
                ToolsLibrary.Logger.wirte(e);
            }
        }
      
        /// <summary>
        /// This is the source table for lading query results, created lazily with 19 string columns
        /// (Columns.Add with only a name gives string columns). It includes Operate, which the
        /// display table built by InitLadinColumn does not have.
        /// </summary>
        DataTable ViewDataTable_lading
        {
            get
            {
                // The table is rebuilt when the field is null or has no columns. So assigning an
                // empty DataTable through the setter still yields the full schema on the next
                // read, but any rows it held are discarded.
                if (m_dtViewDataTable_lading == null ||
                    m_dtViewDataTable_lading.Columns.Count <= 0)
                {
                    m_dtViewDataTable_lading = new DataTable();
                    //提货单查询结果列
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_SettlementId);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_Type);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_Brand);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_Unit);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_Weight);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_Quality);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_Pack);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_StoreHourse);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_StoreAddr);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_StoreContact);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_StoreTel);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_PickerName);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_PickerCard);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_PicerTel);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_ListerName);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_ListerCard);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_ListerTel);
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_CreateTime);
                    // Operate is the 19th column. FillLadingInfo never copies it, and
                    // SetLadingDataGridColText gives it no header, so it exists only in this
                    // source table.
                    m_dtViewDataTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_Operate);
                }

                return m_dtViewDataTable_lading;
            }
            set
            {
                // The assigned table is stored as-is. If it has at least one column, the getter
                // returns it even when the lading column names are missing, and later row reads by
                // name would then fail inside FillLadingInfo's catch.
                m_dtViewDataTable_lading = value;
            }
        }

        /// <summary>
        /// 设置列名
        /// </summary>
        private void SetLadingDataGridColText()
        {
            try
            {
                // Row headers keep a fixed width so that user resizing cannot change them.
                this.dgvLadingInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

                // Each column is looked up by the SystemKey name it got from the bound DataTable.
                // If a name is missing from the grid, the lookup fails, and the catch below stops
                // the remaining formatting.
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_SettlementId].HeaderText = "交收单号";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_SettlementId].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Type].HeaderText = "产品名称";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Type].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Brand].HeaderText = "品牌";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Brand].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Unit].HeaderText = "最小交收单位";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Unit].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Weight].HeaderText = "总重量";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Weight].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Weight stays in the schema but is hidden. FillLadingInfo never fills it, so it
                // would show as empty anyway.
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Weight].Visible = false;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Quality].HeaderText = "提货数量";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Quality].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Pack].HeaderText = "包装";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Pack].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Pack is hidden for the same reason as Weight: it is in the schema, but
                // FillLadingInfo leaves it unset.
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Pack].Visible = false;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreHourse].HeaderText = "仓库名称";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreHourse].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreAddr].HeaderText = "仓库地址";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreAddr].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreContact].HeaderText = "仓库联系人";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreContact].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreTel].HeaderText = "仓库联系电话";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreTel].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_PickerName].HeaderText = "摘牌方交收人名称";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_PickerName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_PickerCard].HeaderText = "摘牌方交收人身份证号";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_PickerCard].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_PicerTel].HeaderText = "摘牌方交收人联系电话";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_PicerTel].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_ListerName].HeaderText = "挂牌方交收人名称";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_ListerName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_ListerCard].HeaderText = "挂牌方交收人身份证号";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_ListerCard].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_ListerTel].HeaderText = "挂牌方交收人联系电话";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_ListerTel].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_CreateTime].HeaderText = "提货单生成时间";
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_CreateTime].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
              
                //设置手动调整列宽
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_SettlementId].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Type].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Brand].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Unit].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Weight].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Quality].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Pack].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreHourse].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreAddr].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreContact].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreTel].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_PickerName].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_PickerCard].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_PicerTel].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_ListerName].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_ListerCard].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_ListerTel].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_CreateTime].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
             
                // These widths take effect only because AutoSizeMode was set to None above. A
                // column in an auto-size mode has its Width recalculated by the grid.
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_SettlementId].Width = 100;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Type].Width = 80;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Brand].Width = 100;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Unit].Width = 100;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Weight].Width = 80;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Quality].Width = 80;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_Pack].Width = 100;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreHourse].Width = 100;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreAddr].Width = 150;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreContact].Width = 100;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_StoreTel].Width = 100;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_PickerName].Width = 150;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_PickerCard].Width = 200;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_PicerTel].Width = 200;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_ListerName].Width = 150;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_ListerCard].Width = 200;
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_ListerTel].Width = 200;               
                dgvLadingInfo.Columns[SystemKey.Key_Lading_Info_rep_CreateTime].Width = 180;
            }
            catch (System.Exception e)
            {
                // Only the message is logged. Columns after the failing one keep their default
                // header text and width.
                Logger.wirte(MsgType.Error, e.Message);
            }
        }

        /// <summary>
        /// Adds the 18 display columns to m_dtViewTable_lading. This is the same list as the source
        /// table minus Operate, and it must run before any Copy of this table in FillLadingInfo.
        /// </summary>
        private void InitLadinColumn()
        {
            try
            {
                // A second call fails at this first Add, because DataColumnCollection rejects a
                // duplicate name. The catch logs it, and the existing columns are left unchanged.
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_SettlementId);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_Type);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_Brand);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_Unit);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_Weight);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_Quality);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_Pack);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_StoreHourse);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_StoreAddr);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_StoreContact);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_StoreTel);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_PickerName);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_PickerCard);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_PicerTel);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_ListerName);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_ListerCard);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_ListerTel);
                m_dtViewTable_lading.Columns.Add(SystemKey.Key_Lading_Info_rep_CreateTime);
            }
            catch (Exception e)
            {
                // A failure here leaves the table short of columns. Binding and header formatting
                // in InitLadingView then work against that partial schema.
                Logger.wirte(MsgType.Error, e.Message);
            }
        }

        /// <summary>
        /// The order of steps matters: the columns must exist before binding so the grid generates
        /// matching named columns, and binding must come before SetLadingDataGridColText, which
        /// looks those grid columns up by name.
        /// </summary>
        private void InitLadingView()
        {
            try
            {
                //初始化DataTable
                InitLadinColumn();

                //为DataGridView绑定DataTable
                dgvLadingInfo.DataSource = m_dtViewTable_lading;

                //设置dataGridView的行头列头 字体
                SetLadingDataGridColText();
            }
            catch (Exception e)
            {
                // Errors from the steps above are already caught inside each one, so this catch
                // handles only the binding assignment itself.
                Logger.wirte(MsgType.Error, e.Message);
            }
        }



        //查询提货单
        private void FillLadingInfo()
        {
            // Copies each source row into a fresh table with the display schema and binds a
            // DataView of it to the grid. ResetControlDataLading runs afterwards whether or not
            // this succeeds.
            try
            {
                // Copy brings the schema and any rows. Clearing the rows keeps only the columns,
                // so each call starts from an empty table and results do not pile up between
                // queries.
                DataTable viewDataTable = m_dtViewTable_lading.Copy();
                viewDataTable.Rows.Clear();

                // Select with no filter returns every row of the source table. This read also
                // triggers the getter's lazy creation, so the result is empty rather than failing
                // when no query has filled the source yet.
                DataRow[] drs = ViewDataTable_lading.Select();
                
                //提货单
                if (ViewDataTable_lading != null)
                {
                    foreach (DataRow dr in drs)
                    {
                        DataRow newdr = viewDataTable.NewRow();

                        newdr[SystemKey.Key_Lading_Info_rep_SettlementId] = dr[SystemKey.Key_Lading_Info_rep_SettlementId].ToString();
                        newdr[SystemKey.Key_Lading_Info_rep_Type] = dr[SystemKey.Key_Lading_Info_rep_Type].ToString();
                        newdr[SystemKey.Key_Lading_Info_rep_Brand] = dr[SystemKey.Key_Lading_Info_rep_Brand].ToString();
                        newdr[SystemKey.Key_Lading_Info_rep_Unit] = dr[SystemKey.Key_Lading_Info_rep_Unit].ToString();
                        // Quality goes through GlobalInfo.TryGetDecimal, unlike the other fields,
                        // which are copied as plain strings. Its result is stored in a string
                        // column, so it is shown as text.
                        newdr[SystemKey.Key_Lading_Info_rep_Quality] = GlobalInfo.TryGetDecimal(dr[SystemKey.Key_Lading_Info_rep_Quality].ToString());
                        newdr[SystemKey.Key_Lading_Info_rep_StoreHourse] = dr[SystemKey.Key_Lading_Info_rep_StoreHourse].ToString();
                        newdr[SystemKey.Key_Lading_Info_rep_StoreAddr] = dr[SystemKey.Key_Lading_Info_rep_StoreAddr].ToString();
                        newdr[SystemKey.Key_Lading_Info_rep_StoreContact] = dr[SystemKey.Key_Lading_Info_rep_StoreContact].ToString();
                        newdr[SystemKey.Key_Lading_Info_rep_StoreTel] = dr[SystemKey.Key_Lading_Info_rep_StoreTel].ToString();
                        newdr[SystemKey.Key_Lading_Info_rep_PickerName] = dr[SystemKey.Key_Lading_Info_rep_PickerName].ToString();
                        newdr[SystemKey.Key_Lading_Info_rep_PickerCard] = dr[SystemKey.Key_Lading_Info_rep_PickerCard].ToString();
                        newdr[SystemKey.Key_Lading_Info_rep_PicerTel] = dr[SystemKey.Key_Lading_Info_rep_PicerTel].ToString();
                        newdr[SystemKey.Key_Lading_Info_rep_ListerName] = dr[SystemKey.Key_Lading_Info_rep_ListerName].ToString();
                        newdr[SystemKey.Key_Lading_Info_rep_ListerCard] = dr[SystemKey.Key_Lading_Info_rep_ListerCard].ToString();
                        newdr[SystemKey.Key_Lading_Info_rep_ListerTel] = dr[SystemKey.Key_Lading_Info_rep_ListerTel].ToString();

                        // A DBNull cell converts to an empty string through ToString, so a missing
                        // creation time takes the else branch and is shown as "".
                        string sTime = dr[SystemKey.Key_Lading_Info_rep_CreateTime].ToString();
                        if (sTime != string.Empty)
                        {
                            //去掉小数点及其后的数值
                            int dotIndex = sTime.IndexOf(".");
                            // Everything from the first dot onward is cut off. For example,
                            // "12:00:00.5" has its dot at index 8, so Remove(8) leaves "12:00:00".
                            // A value with no dot is kept whole.
                            newdr[SystemKey.Key_Lading_Info_rep_CreateTime] = dotIndex >= 0 ? sTime.Remove(dotIndex) : sTime;
                        }
                        else
                        {
                            newdr[SystemKey.Key_Lading_Info_rep_CreateTime] = "";
                        }

                        // Weight and Pack are never set on newdr, so they stay DBNull in every
                        // row.
                        viewDataTable.Rows.Add(newdr);
                    }
                }



                //降序提货单时间
                DataView view = new DataView(viewDataTable);
                // The column is a string column, so the descending sort compares text, not parsed
                // times.
                if (viewDataTable.Rows.Count > 0)
                {
                    // The sort is only set when rows exist, and the literal column name must match
                    // the value of SystemKey.Key_Lading_Info_rep_CreateTime or setting Sort throws.
                    view.Sort = "LADING_CREATETIME desc";
                }
                // Binding replaces the DataSource that InitLadingView set. The grid now shows the
                // sorted view, not m_dtViewTable_lading itself.
                dgvLadingInfo.DataSource = view;

            }
            catch (System.Exception e)
            {
                // Any failure in building rows or binding is only logged. The grid keeps whatever
                // it was bound to before.
                ToolsLibrary.Logger.wirte(MsgType.Error, e.Message);
            }
            finally
            {
                // This runs in finally, so the lading query controls are reset on both the success
                // and the failure paths.
                ResetControlDataLading();
            }
        }

        //查询交收提货单过滤方法
        private bool CheckFilterDataLading()
        {
            //开始生成时间是否大于截止生成时间
            if (dpStartCreateDate.Checked && dpEndCreateDate.Checked &&
                Convert.ToDateTime(dpStartCreateDate.Value) > Convert.ToDateTime(dpEndCreateDate.Value))
            {
               // This branch is reached only when both date pickers are checked and the start
               // value is later than the end. The values are compared as full DateTime values,
               // including time of day.
               MessageBox.Show("提货单起始生成日期不能大于结束生成日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               // Returning false after the warning tells the caller not to run the lading query.
               return false;
            }
            // If either picker is unchecked, that bound is not applied and the range counts as
            // valid. Equal start and end values also pass.
            return true;
        }

    }
}
