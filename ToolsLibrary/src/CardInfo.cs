/*
 * Keeps CardInfo records in an ArrayList subclass whose *Lock methods hold SyncRoot's lock while
 * they read or change the list. Records are keyed by LISTING_ID. AddLock inserts a new record or
 * replaces an existing one, while GetLock and CopyLock hand out copies made by CardInfo.Copy. The
 * second GetLock overload searches a CopyLock snapshot by firm, commodity, direction and
 * RESCIND_FLAG. CardInfo.Copy rebuilds the storage and fee lists element by element, so a copy
 * does not share list objects with the original.
 */
using System;
using System.Collections;

using System.Xml.Serialization;

using System.Collections.Generic;

namespace ToolsLibrary
{
    /// <summary>
    /// 卡片列表
    /// </summary>
    public class CardInfoList : ArrayList
    {
        /// <summary>
        /// 查询键
        /// </summary> 
        public bool ContainLock(string id)
        {
            bool exist = false;

            // The lock is held for the whole scan, so no other method that locks SyncRoot can
            // change the list mid-loop; elements that are not CardInfo are skipped.
            lock (this.SyncRoot)
            {
                CardInfo olddata = null;
                for (int i = 0; i < this.Count; i++)
                {
                    olddata = (this[i] as CardInfo);
                    if (olddata != null)
                    {
                        if (olddata.LISTING_ID == id)
                        {
                            exist = true;
                            break;
                        }
                    }
                }
            }

            return exist;
        }

        /// <summary>
        /// 查询键
        /// </summary>
        private bool ContainNoLock(string id)
        {
            // Takes no lock; AddLock calls it while already holding SyncRoot.
            bool exist = false;

            CardInfo olddata = null;
            for (int i = 0; i < this.Count; i++)
            {
                olddata = (this[i] as CardInfo);
                if (olddata != null)
                {
                    if (olddata.LISTING_ID == id)
                    {
                        exist = true;
                        break;
                    }
                }
            }

            return exist;
        }

        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="obj"></param>
        public void AddLock(CardInfo obj)
        {
            lock (this.SyncRoot)
            {
                // The check and the insert happen under one lock, so two threads using AddLock
                // cannot both add the same LISTING_ID.
                if (!this.ContainNoLock(obj.LISTING_ID))
                {
                    // A new record is stored as the caller's object itself, so the caller's later
                    // edits to it show up in the list.
                    this.Add(obj);
                }
                else
                {
                    CardInfo olddata = null;
                    for (int i = 0; i < this.Count; i++)
                    {
                        olddata = (this[i] as CardInfo);
                        if (olddata != null)
                        {
                            if (olddata.LISTING_ID == obj.LISTING_ID)
                            {
                                // An existing record is replaced by a copy of obj, not by obj
                                // itself; only the first entry with that LISTING_ID is replaced.
                                this[i] = obj.Copy();
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清空所有
        /// </summary>
        public void ClearLock()
        {
            lock (this.SyncRoot)
            {
                this.Clear();
            }
        }

        #region Get

        /// <summary>
        /// 获取指定的订单数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public CardInfo GetLock(string id)
        {
            CardInfo oCardInfo = null;

            lock (this.SyncRoot)
            {
                CardInfo oData = null;

                for (int i = 0; i < this.Count; i++)
                {
                    oData = this[i] as CardInfo;
                    if (oData != null)
                    {
                        if (oData.LISTING_ID == id)
                        {
                            // Returns a copy, so the caller cannot change the stored record
                            // through it; returns null when no entry matches.
                            oCardInfo = oData.Copy();
                            break;
                        }
                    }
                }
            }

            return oCardInfo;
        }

        /// <summary>
        /// 获取指定的订单数据
        /// </summary>
        /// <param name="szFIRM_ID"></param>
        /// <returns></returns>
        public CardInfo GetLock(string szFIRM_ID, string szCOMMODITY_ID, enDirection endirection)
        {
            CardInfo oCardInfo = null;

            // Searches a snapshot from CopyLock, so no lock is held during the scan and the
            // returned record is detached from this list.
            CardInfoList cardlist = CopyLock();
            enDirection direction;
            foreach (CardInfo oData in cardlist)
            {
                // Enum.Parse accepts a member name or a numeric string; an empty or unknown
                // BuyOrSell throws ArgumentException, which this method does not catch.
                direction = (enDirection)Enum.Parse(typeof(enDirection), oData.BuyOrSell);
                // Example: a record with FIRM_ID "F1", COMMODITY_ID "C1", a BuyOrSell equal to
                // endirection and RESCIND_FLAG "1" matches; the same record with RESCIND_FLAG "0"
                // is skipped. The first match in list order is returned, or null if there is none.
                if (oData.FIRM_ID.Equals(szFIRM_ID) && oData.COMMODITY_ID.Equals(szCOMMODITY_ID) &&
                    direction == endirection && oData.RESCIND_FLAG.Equals("1")
                    )
                {
                    oCardInfo = oData;
                    break;
                }
            }

            return oCardInfo;
        }
        #endregion

        #region Copy

        /// <summary>
        /// 深Copy
        /// </summary>
        /// <returns></returns>
        public CardInfoList CopyLock()
        {
            CardInfoList oCopyData = new CardInfoList();

            // Any exception inside is swallowed, and the list built up to that point is returned.
            try
            {
                CardInfo[] olddatas = null;
                lock (this.SyncRoot)
                {
                    // CopyTo into a CardInfo[] throws InvalidCastException if the list holds any
                    // other type; the catch then returns an empty copy, because nothing has been
                    // added yet.
                    olddatas = new CardInfo[this.Count];
                    this.CopyTo(olddatas);

                    CardInfo olddata = null;
                    for (int i = 0; i < olddatas.Length; i++)
                    {
                        olddata = olddatas[i];
                        // Null entries are left out of the copy.
                        if (olddata != null)
                        {
                            oCopyData.Add(olddata.Copy());
                        }
                    }
                }
            }
            catch
            {
            }

            return oCopyData;
        }

        #endregion
    }

    /// <summary>
    /// 卡片
    /// </summary>
    public class CardInfo
    {
        /// <summary>
        /// All fields are strings defaulting to empty; GetLock compares LISTING_ID, FIRM_ID,
        /// COMMODITY_ID and RESCIND_FLAG, and parses BuyOrSell as an enDirection.
        /// </summary>
        public string LISTING_ID=string.Empty;
        public string FIRM_ID=string.Empty;
        public string COMMODITY_ID=string.Empty;
        public string RESCIND_FLAG=string.Empty;
        public string QUOTE_TYPE=string.Empty;
        public string LATE_STAPPLY_TIME=string.Empty;
        public string LATE_STREPLY_TIME = string.Empty;
        public string LATE_STDELIVERY_TIME = string.Empty;
        public string LATE_STCONFIRM_TIME = string.Empty;
        public string YA_A = string.Empty;
        public string BuyOrSell = string.Empty;
        public string TAB_ID = string.Empty;
        public string TAB_NAME = string.Empty;
        public List<STORAGES> m_STORAGESList = new List<STORAGES>(); //仓单的交易单位--分库信息列表
        public List<YanQiFei> m_YanQiFeiList = new List<YanQiFei>(); //延期费
        public string BRAND = string.Empty;//商品的牌号
        public string LATE_STDELIVERY_DATE = string.Empty; //最迟交货日期
        public string PREPARE_TIME = string.Empty; //挂牌时间

        #region Copy

        /// <summary>
        /// 深COPY
        /// </summary>
        /// <returns></returns>
        public CardInfo Copy()
        {
            // String fields are copied as references, and the two lists are rebuilt below.
            CardInfo oCopyData = new CardInfo();

            oCopyData.LISTING_ID = this.LISTING_ID;
            oCopyData.FIRM_ID = this.FIRM_ID;
            oCopyData.COMMODITY_ID = this.COMMODITY_ID;

            oCopyData.RESCIND_FLAG = this.RESCIND_FLAG;
            oCopyData.QUOTE_TYPE = this.QUOTE_TYPE;

            oCopyData.LATE_STAPPLY_TIME = this.LATE_STAPPLY_TIME;
            oCopyData.LATE_STREPLY_TIME = this.LATE_STREPLY_TIME;
            oCopyData.LATE_STDELIVERY_TIME = this.LATE_STDELIVERY_TIME;
            oCopyData.LATE_STCONFIRM_TIME = this.LATE_STCONFIRM_TIME;
            oCopyData.YA_A = this.YA_A;
            oCopyData.BuyOrSell = this.BuyOrSell;

            oCopyData.TAB_ID = this.TAB_ID;
            oCopyData.TAB_NAME = this.TAB_NAME;
            oCopyData.BRAND = this.BRAND;
            oCopyData.LATE_STDELIVERY_DATE = this.LATE_STDELIVERY_DATE;
            oCopyData.PREPARE_TIME = this.PREPARE_TIME;

            // A fresh list is created even when the source list is null, so a copy never has a
            // null m_STORAGESList; each element goes through STORAGES.Copy.
            oCopyData.m_STORAGESList = new List<STORAGES>();
            if (this.m_STORAGESList != null)
            {
                foreach (STORAGES storage in this.m_STORAGESList)
                {
                    oCopyData.m_STORAGESList.Add(storage.Copy());
                }
            }

            // The same rule applies to the fee list, with each element duplicated by
            // YanQiFei.Copy.
            oCopyData.m_YanQiFeiList = new List<YanQiFei>();
            if (this.m_YanQiFeiList != null)
            {
                foreach (YanQiFei yanqifei in this.m_YanQiFeiList)
                {
                    oCopyData.m_YanQiFeiList.Add(yanqifei.Copy());
                }
            }

            return oCopyData;
        }

        #endregion

    } 
}
