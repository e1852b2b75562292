/*
 * Copies parsed replies into client-wide lists held in GlobalInfo. SaveToCache takes a message
 * already filled by TransServiceToUi and picks its work by message id. For 40002 it rebuilds the
 * settlement commodity list, and for 40001 the warehouse list, each from the RESULTLIST DataTable
 * in the message content. Nested child tables become per-item lists. Message 30001 and every other
 * id leave the cache untouched and return true. An exception is logged and reported as false.
 */
using System;
using System.Collections.Generic;
using ToolsLibrary;
using System.Data;

namespace BizComm
{
    class SaveCache
    {
        public static SaveCache Instance()
        {
            return new SaveCache();
        }

        /// <summary>
        /// Each handled case clears its list first. A reply with no usable rows therefore leaves
        /// the list empty, and an exception partway through leaves only the items added before it.
        /// Content that is not a MyDictionary, such as the ServiceMsgHead of a failed reply, skips
        /// the rebuild after the clear.
        /// </summary>
        public bool SaveToCache(MessageStruct msg)
        {
            bool ret = true;
            try
            {
                switch (msg.MsgId)
                {
                    case 40002:
                        if (GlobalInfo.g_cSettlementCommodityList != null)
                        {
                            GlobalInfo.g_cSettlementCommodityList.Clear();
                        }

                        MyDictionary<string, object> totaldatatalbe = msg.Content as MyDictionary<string, object>;
                        if (totaldatatalbe != null)
                        {
                            DataTable dttable = totaldatatalbe[SystemKey.xml_resp_resultlist] as DataTable;
                            if (dttable != null)
                            {
                                // Select("1=1") returns every row of the table.
                                DataRow[] dr = dttable.Select("1=1");
                                if (dr != null && dr.Length > 0)
                                {
                                    foreach (DataRow drRow in dr)
                                    {
                                        //商品属性
                                        SettlementCommodity sc = new SettlementCommodity();
                                        sc.m_szID = drRow[SystemKey.Key_Settlement_Commodity_CommodityId].ToString();
                                        // Rows whose commodity id has no entry in
                                        // g_dirCommodityInfo are dropped, so the list holds only
                                        // commodities with a known name.
                                        if (GlobalInfo.g_dirCommodityInfo.ContainsKey(sc.m_szID))
                                        {
                                            sc.m_szName = GlobalInfo.g_dirCommodityInfo[sc.m_szID];
                                            sc.m_firmID = drRow[SystemKey.Key_Settlement_Commodity_FirmId].ToString();
                                            // The key joins id and firm id with no separator; id
                                            // "A01" and firm "F9" give "A01F9".
                                            string uuid = string.Format("{0}{1}", sc.m_szID, sc.m_firmID);
                                            sc.m_uuid = uuid;
                                            sc.m_NormsList = new List<Norms>();
                                            // This column holds a DataTable only when
                                            // GetNodes_Table found nested elements under it. Plain
                                            // text gives a string, the cast yields null, and the
                                            // commodity keeps an empty norms list.
                                            DataTable dtcombox = drRow[SystemKey.Key_Settlement_Commodity_CommodityNormss] as DataTable;
                                            if (dtcombox != null)
                                            {
                                                foreach (DataRow combox in dtcombox.Rows)
                                                {
                                                    Norms n = new Norms();
                                                    n.m_unit = combox[SystemKey.Key_Settlement_Commodity_CommodityUnit].ToString();
                                                    // Scale and the minimum and maximum settlement
                                                    // values are all parsed from text with
                                                    // GlobalInfo.TryGetDecimal.
                                                    n.m_scale = GlobalInfo.TryGetDecimal(combox[SystemKey.Key_Settlement_Commodity_CommodityScale].ToString());
                                                    n.m_sSettlementMinDate = GlobalInfo.TryGetDecimal(combox[SystemKey.Key_Settlement_Commodity_MinDate].ToString());
                                                    n.m_sSettlementMaxDate = GlobalInfo.TryGetDecimal(combox[SystemKey.Key_Settlement_Commodity_MaxDate].ToString());
                                                    sc.m_NormsList.Add(n);
                                                }
                                            }
                                            GlobalInfo.g_cSettlementCommodityList.Add(sc);
                                        }

                                    }
                                }
                            }
                        }

                        break;
                    case 40001:
                        if (GlobalInfo.g_cWarehouseInfoList != null)
                        {
                            GlobalInfo.g_cWarehouseInfoList.Clear();
                        }


                        MyDictionary<string, object> retdatatalbe = msg.Content as MyDictionary<string, object>;
                        if (retdatatalbe != null)
                        {
                            DataTable dttable = retdatatalbe[SystemKey.xml_resp_resultlist] as DataTable;
                            if (dttable != null)
                            {
                                DataRow[] dr = dttable.Select("1=1");
                                if (dr != null && dr.Length > 0)
                                {
                                    // Unlike the commodity case, every warehouse row is kept, with
                                    // no lookup against other cached data.
                                    foreach (DataRow drRow in dr)
                                    {
                                        //仓库属性
                                        WarehouseInfo sc = new WarehouseInfo();
                                        sc.m_szWarehouseID = drRow[SystemKey.Key_Settlement_Warehouse_WarehouseID].ToString();
                                        sc.m_szWarehouseName = drRow[SystemKey.Key_Settlement_Warehouse_WarehouseName].ToString();
                                        sc.m_szWarehouseAddress = drRow[SystemKey.Key_Settlement_Warehouse_WarehouseAddress].ToString();
                                        sc.m_szWarehouseTel = drRow[SystemKey.Key_Settlement_Warehouse_WarehouseTel].ToString();
                                        sc.m_szWarehousePerson = drRow[SystemKey.Key_Settlement_Warehouse_WarehousePerson].ToString();
                                        sc.m_SettlementCommodityList = new List<CommodityID>();
                                        // As with norms, this column becomes a list only when it
                                        // held nested elements; each nested row gives one
                                        // commodity id and firm id pair.
                                        DataTable dtcombox = drRow[SystemKey.Key_Settlement_Warehouse_WarehouseCommoditys] as DataTable;
                                        if (dtcombox != null)
                                        {
                                            foreach (DataRow combox in dtcombox.Rows)
                                            {
                                                CommodityID cid = new CommodityID();
                                                cid.m_id = combox[SystemKey.Key_Settlement_Warehouse_WarehouseCommodity].ToString();
                                                cid.m_firmId = combox[SystemKey.Key_Settlement_Warehouse_CommodityFirmId].ToString();
                                                sc.m_SettlementCommodityList.Add(cid);
                                            }
                                        }
                                        GlobalInfo.g_cWarehouseInfoList.Add(sc);
                                    }
                                }
                                
                            }
                        }

                        break;

                    case 30001:
                        

                        break;
                }
            }
            catch (Exception ex)
            {
                ret = false;
                Logger.wirte(MsgType.Information, ex.Message);
            }
            return ret;
        }

    }
}
