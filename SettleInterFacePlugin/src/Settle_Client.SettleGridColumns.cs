/*
 * Shapes how settlement records appear in the dvgSettleInfo grid. It works on columns that data
 * binding has already created: it gives them Chinese headings, aligns them, formats money to two
 * decimals and hides most of them. It then adds its own columns: one link column at position 1,
 * then four button columns and a second link column at the end. Last, it fixes the widths of
 * thirty bound columns. The grid is the only shared state. Any error is only written to the log,
 * so the caller gets no signal when setup stops partway.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PluginInterface;
using ToolsLibrary;

namespace SettleInterFacePlugin
{
    public partial class Settle_Client : Form
    {
        /// <summary>
        /// Applies headings, alignment, number formats, visibility and widths to the settlement
        /// grid, then adds the link and button columns. Every column is looked up by its SystemKey
        /// name, so the grid must already hold those columns, usually from data binding, before
        /// this runs.
        /// If a name is not found, the indexer returns null and the next property access throws.
        /// The catch below then stops the method at that point, and every step after it, including
        /// the link and button columns, is never applied.
        /// </summary>
        private void SetSettleDataGridColText()
        {
            // Steps run strictly in order, so one missing column leaves every later setting
            // undone. Calling this a second time on the same grid adds these columns again,
            // because nothing checks whether they already exist.
            try
            {
                //交收单号
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementId].HeaderText = "交收单号";
                // DefaultCellStyle is set at column level, so it styles every cell in the column,
                // including rows added later, unless a cell has its own style. Of the bound
                // columns named in this method, six stay visible: SettlementId, SettleMethod,
                // Commodity, BsFlag, Weight and Contractfee. Every other named column is hidden
                // below.
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementId].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                //状态
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettleMethod].HeaderText = "状态";
                // This heading has the same text as the one given to SettleEndType further down.
                // SettleEndType is hidden, so only one "状态" heading appears on screen.
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettleMethod].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                //牌ID
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ListingId].HeaderText = "牌ID";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ListingId].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Hiding a column only removes it from the display. Its cells still hold the bound
                // values, so code can still read them from the row by column name.
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ListingId].Visible = false;
                //成交单号
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_TradeNo].HeaderText = "成交单号";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_TradeNo].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_TradeNo].Visible = false;
                //挂牌方编号
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SellerNo].HeaderText = "挂牌方编号";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SellerNo].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SellerNo].Visible = false;
                //挂牌方名称
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SellerName].HeaderText = "挂牌方名称";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SellerName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SellerName].Visible = false;
                //产品名称
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Commodity].HeaderText = "产品名称";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Commodity].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                //交收方向
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_BsFlag].HeaderText = "交收方向";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_BsFlag].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                //质量标准
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Quality].HeaderText = "质量标准";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Quality].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Quality].Visible = false;
                //最小交收单位
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Unit].HeaderText = "最小交收单位";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Unit].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Unit].Visible = false;
                //合同重量
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Weight].HeaderText = "合同重量";
                // No Format is set here. The weight shows the bound value's default text rather
                // than a fixed number of decimals.
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Weight].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                //合约重量单位
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ContractUnit].HeaderText = "合约重量单位";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ContractUnit].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ContractUnit].Visible = false;
                //交收数量
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementQty].HeaderText = "交收数量";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementQty].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementQty].Visible = false;
                //交收价
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementPrice].HeaderText = "交收价";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementPrice].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementPrice].Visible = false;
                // "f2" is fixed-point with two decimals, applied only when the cell is drawn, so
                // the bound value is not changed. For example, 1234.5 displays as 1234.50 and
                // 3.14159 as 3.14. No group separators are added, and the decimal mark follows the
                // current culture. The format applies only to numeric values; a string value is
                // shown as it is.
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementPrice].DefaultCellStyle.Format = "f2";
                //升贴水
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Agio].HeaderText = "升贴水";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Agio].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Agio].DefaultCellStyle.Format = "f2";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Agio].Visible = false;
                //交收货款
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Deliveryfee].HeaderText = "交收货款";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Deliveryfee].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Deliveryfee].DefaultCellStyle.Format = "f2";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Deliveryfee].Visible = false;
                //实际货款
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Realfee].HeaderText = "实际货款";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Realfee].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Realfee].DefaultCellStyle.Format = "f2";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Realfee].Visible = false;
                //合同货款
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Contractfee].HeaderText = "合同货款";
                // Contractfee is the one money column left visible, and the only named column
                // aligned to the right.
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Contractfee].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Contractfee].DefaultCellStyle.Format = "f2";
                //买方当前冻结货款
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_FrozeFee].HeaderText = "买方当前冻结货款";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_FrozeFee].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_FrozeFee].DefaultCellStyle.Format = "f2";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_FrozeFee].Visible = false;
                //交收申请时间
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ApplyTime].HeaderText = "交收申请时间";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ApplyTime].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ApplyTime].Visible = false;
                //交收日
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_DeliveryDate].HeaderText = "交收日";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_DeliveryDate].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_DeliveryDate].Visible = false;
                //履约付款日
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PayDate].HeaderText = "履约付款日";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PayDate].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PayDate].Visible = false;
                //最晚交收确认日
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_LastConfirmDate].HeaderText = "最晚交收确认日";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_LastConfirmDate].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_LastConfirmDate].Visible = false;
                //溢短货款
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_MoreLessFee].HeaderText = "溢短货款";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_MoreLessFee].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // No Format is set on this column, unlike the other fee columns. Its values keep
                // their default text if it is ever shown.
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_MoreLessFee].Visible = false;
                //买方违约金
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PenaltyBuyer].HeaderText = "买方违约金";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PenaltyBuyer].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PenaltyBuyer].Visible = false;
                //卖方违约金
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PenaltySeller].HeaderText = "卖方违约金";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PenaltySeller].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PenaltySeller].Visible = false;
                //摘牌方确认数量
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerConfirmNum].HeaderText = "摘牌方确认数量";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerConfirmNum].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerConfirmNum].Visible = false;
                //摘牌方确认数量时间
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerConfirmTime].HeaderText = "摘牌方确认数量时间";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerConfirmTime].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerConfirmTime].Visible = false;
                //交易所确认数量
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ExchangeNum].HeaderText = "交易所确认数量";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ExchangeNum].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ExchangeNum].Visible = false;
                //交易所确认数量时间
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ExchangeTime].HeaderText = "交易所确认数量时间";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ExchangeTime].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ExchangeTime].Visible = false;
                //摘牌方提货人姓名
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerName].HeaderText = "摘牌方提货人姓名";
                // No alignment is set on this column or the hidden ones after it, so they keep the
                // grid's default cell alignment.
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerName].Visible = false;  
                //摘牌方提货人身份证号
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerCardID].HeaderText = "摘牌方提货人身份证号";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerCardID].Visible = false;
                //摘牌方提货人联系电话
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerTel].HeaderText = "摘牌方提货人联系电话";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerTel].Visible = false;
                //质量疑义
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_QualityDouble].HeaderText = "质量疑义";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_QualityDouble].Visible = false;
                //交收状态
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettleEndType].HeaderText = "状态";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettleEndType].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettleEndType].Visible = false;                      
                //交收确认标志
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettleConfirm].HeaderText = "交收确认标志";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettleConfirm].Visible = false;
                //是否指定仓库
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_StorageType].HeaderText = "是否指定仓库";
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_StorageType].Visible = false;
               

                //交收
                DataGridViewLinkColumn column = new DataGridViewLinkColumn();
                // Insert at index 1 puts this column right after whatever bound column comes
                // first, and shifts every later column one place to the right. Index 1 is valid
                // only when the grid already has at least one column. The name lookups above have
                // already required that.
                this.dvgSettleInfo.Columns.Insert(1, column);
                // The column joins the grid before its properties are set: Mono's link column
                // repaints through the grid on every setter and throws while it has none.
                // The same text serves as both the heading and the link label on every row.
                column.Text = "交收处理";
                #region 交收按钮
                column.HeaderText = "交收处理";
                // With this set to true, every row shows column.Text as its link label, whatever
                // value the cell holds.
                column.UseColumnTextForLinkValue = true;
                // Both colors are black, so a link looks the same before and after it is clicked.
                column.LinkColor = Color.Black;
                column.VisitedLinkColor = Color.Black;
                // Users cannot drag this column wider or narrower, so the width set next stays at
                // 100 pixels unless code changes it.
                column.Resizable = DataGridViewTriState.False;
                column.Width = 100;
                #endregion

                //交收操作按钮：dvgSettleInfo_CellContentClick 按列标题分别处理
                #region 交收操作按钮
                foreach (string strButton in new string[] { "摘牌方确认交收数量", "摘牌方交收人信息修改", "质量疑义", "交收确认" })
                {
                    // Each pass of the loop creates a new column and appends it to the end of the
                    // grid, so the four buttons appear in the array's order. No Name is assigned,
                    // so unlike the bound columns they cannot be found by a SystemKey name.
                    DataGridViewButtonColumn button = new DataGridViewButtonColumn();
                    // The same string is used as the button caption on every row and as the column
                    // heading.
                    button.Text = strButton;
                    button.HeaderText = strButton;
                    // With this set to true, each cell's button shows the column Text instead of a
                    // cell value. These columns have no bound data to show.
                    button.UseColumnTextForButtonValue = true;
                    button.Resizable = DataGridViewTriState.False;
                    button.Width = 130;
                    // Unlike the two link columns, this column is fully configured before it joins
                    // the grid.
                    this.dvgSettleInfo.Columns.Add(button);
                }
                #endregion

                //资金流水
                DataGridViewLinkColumn payCorrespond = new DataGridViewLinkColumn();
                // This is added after the four buttons, so it ends up as the last column in the
                // grid.
                this.dvgSettleInfo.Columns.Add(payCorrespond);
                payCorrespond.Text = "资金流水";
                #region 资金流水
                payCorrespond.HeaderText = "资金流水";
                payCorrespond.UseColumnTextForLinkValue = true;
                payCorrespond.LinkColor = Color.Black;
                payCorrespond.VisitedLinkColor = Color.Black;
                payCorrespond.Resizable = DataGridViewTriState.False;
                // Fill gives this column whatever width is left after the others. Visible fixed
                // widths total 1540 pixels: the six visible bound columns (200 + 230 + 180 + 80 +
                // 80 + 150 = 920), the link column at 100 and four buttons at 130 each (520). In a
                // grid 1800 pixels wide, this column gets about 260 pixels, less the row-header
                // width. In a narrower grid, it shrinks to its minimum width.
                payCorrespond.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                payCorrespond.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                #endregion


                // AutoSizeMode is set to None before any width is assigned. If these columns kept
                // an auto-size mode, the grid would recalculate them and overwrite the explicit
                // widths below. The same thirty columns appear in this block and in the width
                // block, so each one that is pinned also gets a width.
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementId].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_TradeNo].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ListingId].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // BsFlag is pinned here, and its width (80) is set in the next block. The two
                // blocks list the columns in different orders but cover the same set.
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_BsFlag].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementQty].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementPrice].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Agio].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Deliveryfee].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Realfee].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Contractfee].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SellerNo].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SellerName].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Commodity].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Quality].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Unit].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Weight].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ContractUnit].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_FrozeFee].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ApplyTime].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_DeliveryDate].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PayDate].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_LastConfirmDate].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_MoreLessFee].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettleMethod].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PenaltyBuyer].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PenaltySeller].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerConfirmNum].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerConfirmTime].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ExchangeNum].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ExchangeTime].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                // Widths are also given to hidden columns. They take effect only if a column is
                // made visible later, because hidden columns take no space in the grid's layout.
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementId].Width = 200;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_TradeNo].Width = 120;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ListingId].Width = 80;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementQty].Width = 80;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettlementPrice].Width = 100;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Agio].Width = 80;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Deliveryfee].Width = 80;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Realfee].Width = 80;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Contractfee].Width = 150;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SellerNo].Width = 100;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SellerName].Width = 120;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Commodity].Width = 180;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_BsFlag].Width = 80;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Quality].Width = 100;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Unit].Width = 100;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_Weight].Width = 80;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ContractUnit].Width = 100;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_FrozeFee].Width = 150;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ApplyTime].Width = 150;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_DeliveryDate].Width = 150;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PayDate].Width = 150;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_LastConfirmDate].Width = 150;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_MoreLessFee].Width = 100;
                // At 230, SettleMethod is the widest column. Together with SettlementId at 200,
                // these two visible columns take up 430 of the 1540 fixed pixels.
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_SettleMethod].Width = 230;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PenaltyBuyer].Width = 100;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PenaltySeller].Width = 100;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerConfirmNum].Width = 150;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_PickerConfirmTime].Width = 150;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ExchangeNum].Width = 150;
                this.dvgSettleInfo.Columns[SystemKey.Key_Settle_Info_rep_ExchangeTime].Width = 150;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the stack trace and the failing column
                // name are not. Nothing is rethrown, so the form continues with whatever columns
                // were set up before the failure.
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }
    }
}
