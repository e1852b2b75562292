/*
 * Defines record types with Copy methods and ArrayList subclasses that guard access with the
 * list's SyncRoot. Keyed lists find entries by a string id with a linear scan. AddLock adds an
 * entry when its id is new and otherwise overwrites the stored entry with a copy, while GetLock
 * and CopyLock hand out copies. Three string lists keep ids free of duplicates on add and can be
 * replaced wholesale. SettlementStatusInquire runs a background thread that peeks the oldest id in
 * a locked queue, passes it to a delegate and then waits on an AutoResetEvent for the caller to
 * release it. AESCrypto wraps Rijndael in ECB mode with PKCS7 padding and converts between UTF-8
 * text, bytes and Base64.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Threading;
using System.Drawing;
using System.Security.Cryptography;

namespace ToolsLibrary
{
    /// <summary>
    /// 仓库信息
    /// </summary>
    public class STORAGES
    {
        /// <summary>
        /// 拷贝
        /// </summary>
        /// <returns></returns>
        public STORAGES Copy()
        {
            // Builds a new STORAGES and copies each of the six string fields one by one. Strings
            // are immutable, so later assignments on either object do not affect the other.
            STORAGES szll_STORAGE = new STORAGES();
            szll_STORAGE.STORAGE_ID = STORAGE_ID;
            szll_STORAGE.NAME = NAME;
            szll_STORAGE.ADDRESS = ADDRESS;
            szll_STORAGE.CONTACT = CONTACT;
            szll_STORAGE.PHONE_NUMBER = PHONE_NUMBER;
            szll_STORAGE.AGIO = AGIO;
            return szll_STORAGE;
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string STORAGE_ID = string.Empty;
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string NAME = string.Empty;
        /// <summary>
        /// 仓库地址
        /// </summary>
        public string ADDRESS = string.Empty;
        /// <summary>
        /// 联系人
        /// </summary>
        public string CONTACT = string.Empty;
        /// <summary>
        /// 电话
        /// </summary>
        public string PHONE_NUMBER = string.Empty;
        /// <summary>
        /// 升贴水率
        /// </summary>
        public string AGIO = string.Empty;
    }

    //===================================================================================================

    /// <summary>
    /// 交易日报表
    /// </summary>
    public class CardHQInfoList : ArrayList
    {
        /// <summary>
        /// 判断ID是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool ContainLock(string id)
        {
            // Scans the list by Listing_ID while holding SyncRoot. Elements that are not
            // CardHQInfo become null through the as-cast and are skipped, so they never match. An
            // empty list returns false.
            bool find = false;

            // Holding SyncRoot makes this scan wait for AddLock, ClearLock and the other ...Lock
            // methods, which take the same object. Code that calls the inherited ArrayList members
            // directly takes no lock.
            lock (this.SyncRoot)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    CardHQInfo cardHQInfo = this[i] as CardHQInfo;
                    if (cardHQInfo != null)
                    {
                        if (cardHQInfo.Listing_ID == id)
                        {
                            find = true;
                            break;
                        }
                    }
                }
            }

            return find;
        }

        /// <summary>
        /// 判断ID是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private bool ContainNoLock(string id)
        {
            // Runs the same scan as ContainLock but takes no lock. It is correct only when the
            // caller already holds SyncRoot, as AddLock does.
            bool find = false;
            for (int i = 0; i < this.Count; i++)
            {
                CardHQInfo cardHQInfo = this[i] as CardHQInfo;
                if (cardHQInfo != null)
                {
                    if (cardHQInfo.Listing_ID == id)
                    {
                        find = true;
                        break;
                    }
                }
            }

            return find;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj"></param>
        public void AddLock(CardHQInfo obj)
        {
            // Works as an upsert keyed by Listing_ID, with the check and the write under one lock,
            // so two concurrent AddLock calls cannot both add the same id. A new id stores the
            // caller's own instance, so later changes to obj show in the list. An existing id is
            // replaced by obj.Copy(). Example: adding id "A" twice leaves one entry, holding the
            // copy from the second call at the index where the first call put it.
            lock (this.SyncRoot)
            {
                if (ContainNoLock(obj.Listing_ID) == false)
                    this.Add(obj);
                else
                {
                    for (int i = 0; i < this.Count; i++)
                    {
                        CardHQInfo cardHQInfo = this[i] as CardHQInfo;
                        if (cardHQInfo != null)
                        {
                            if (cardHQInfo.Listing_ID == obj.Listing_ID)
                            {
                                // The replacement keeps the entry's position, so the list order
                                // follows the first insertion of each id.
                                this[i] = obj.Copy();
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void ClearLock()
        {
            // Taking the lock makes Clear wait for any ...Lock call in progress to finish.
            lock (this.SyncRoot)
            {
                this.Clear();
            }
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public CardHQInfo GetLock(string id)
        {
            // Returns a copy of the first entry whose Listing_ID equals id, or null if none
            // matches. Changes made to the returned object do not reach the list.
            CardHQInfo result = null;
            lock (this.SyncRoot)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    CardHQInfo cardHQInfo = this[i] as CardHQInfo;
                    if (cardHQInfo != null)
                    {
                        if (cardHQInfo.Listing_ID == id)
                        {
                            result = cardHQInfo.Copy();
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 深度拷贝
        /// </summary>
        /// <returns></returns>
        public CardHQInfoList CopyLock()
        {
            // Takes a snapshot of the whole list in which each non-null entry is copied, so the
            // caller can iterate the result without holding the lock.
            CardHQInfoList result = new CardHQInfoList();

            try
            {
                lock (this.SyncRoot)
                {
                    CardHQInfo[] arrTemp = new CardHQInfo[this.Count];
                    // ArrayList.CopyTo into a typed array throws InvalidCastException if any
                    // element is not a CardHQInfo. The catch below then logs it, and an empty
                    // result is returned.
                    this.CopyTo(arrTemp);

                    for (int i = 0; i < arrTemp.Length; i++)
                    {
                        if (arrTemp[i] != null)
                        {
                            result.Add(arrTemp[i].Copy());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed to Logger.wirte and not rethrown, so callers get an empty
                // or partial list instead of an exception.
                Logger.wirte(ex);
            }
            return result;
        }

        /// <summary>
        /// 深度拷贝
        /// </summary>
        /// <returns></returns>
        public CardHQInfoList CopyLock(string tabid)
        {
            // Works like CopyLock() but keeps only entries whose Listing_ID appears in the id list
            // stored under tabid in GlobalInfo.g_TabCardInfo. The result follows this list's
            // order, not the order of that id list.
            CardHQInfoList result = new CardHQInfoList();

            try
            {
                lock (this.SyncRoot)
                {
                    // The lookup happens inside the lock, together with the snapshot. Any
                    // exception it raises is caught below and logged, and the result stays empty.
                    List<string> list = GlobalInfo.g_TabCardInfo[tabid];
                    CardHQInfo[] arrTemp = new CardHQInfo[this.Count];
                    this.CopyTo(arrTemp);

                    for (int i = 0; i < arrTemp.Length; i++)
                    {
                        // List<string>.Contains compares ids by string value. With n entries and m
                        // ids, the filter costs about n times m comparisons.
                        if (list.Contains(arrTemp[i].Listing_ID))
                        {
                            CardHQInfo cInfo = arrTemp[i];
                            if (cInfo != null)
                            {
                                result.Add(cInfo.Copy());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
            return result;
        }
    }
    
    /// <summary>
    /// 交易日报表
    /// </summary>
    public class CardHQInfo
    {
        /// <summary>
        /// 卡号
        /// </summary>
        public string Listing_ID = string.Empty;
        public string BuyOrSell = string.Empty;
        /// <summary>
        /// Prices are decimal, so Copy carries them over exactly, with no floating-point rounding.
        /// </summary>
        public decimal BuyPrice = 0;
        public decimal SellPrice = 0;
        public int Number = 0;
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime = string.Empty;
        /// <summary>
        /// 颜色
        /// </summary>
        public Color Color = Color.Red;

        public decimal Agio = 0;

        /// <summary>
        /// 拷贝
        /// </summary>
        /// <returns></returns>
        public CardHQInfo Copy()
        {
            // Copies all eight fields one by one. Color is a struct and strings are immutable, so
            // the copy shares nothing mutable with the original. GetLock, CopyLock and the
            // replacement path of AddLock depend on this to hand out and store detached objects.
            CardHQInfo drp_TMP = new CardHQInfo();
            drp_TMP.Listing_ID = Listing_ID;
            drp_TMP.BuyOrSell = this.BuyOrSell;
            drp_TMP.BuyPrice = BuyPrice;
            drp_TMP.SellPrice = SellPrice;
            drp_TMP.Number = Number;
            drp_TMP.UpdateTime = UpdateTime;
            drp_TMP.Color = Color;
            drp_TMP.Agio = Agio;
            return drp_TMP;
        }
    }

    //====================================================================================

    /// <summary>
    /// 行情准的卡号
    /// </summary>
    public class HqGetCardList : ArrayList
    {
        /// <summary>
        /// 判断ID是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool ContainLock(string id)
        {
            // ArrayList.Contains calls Equals, so ids match by string value rather than by
            // reference.
            bool find = false;

            lock (this.SyncRoot)
            {
                if (this.Contains(id))
                    find = true;
                else
                    find = false;
            }

            return find;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="id"></param>
        public void AddLock(string id)
        {
            // Adds id only if it is absent, with the check and the add under one lock. The list
            // therefore holds each id at most once, as long as entries arrive through AddLock.
            lock (this.SyncRoot)
            {
                if (!this.Contains(id))
                {
                    this.Add(id);
                }
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void ClearLock()
        {
            lock (this.SyncRoot)
            {
                this.Clear();
            }
        }

        /// <summary>
        /// 深度拷贝
        /// </summary>
        /// <returns></returns>
        public List<string> CopyLock()
        {
            // Returns a separate List<string> snapshot. The foreach casts each element to string
            // and throws InvalidCastException for any other type.
            List<string> result = new List<string>();
            lock (this.SyncRoot)
            {
                foreach (string item in this)
                {
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="list"></param>
        public void UpdateLock(List<string> list)
        {
            // Replaces the whole contents in one locked step, so readers using the ...Lock methods
            // see either the old contents or the new ones, never a mix. Entries are taken as
            // given: unlike AddLock, duplicates in list are kept.
            lock (this.SyncRoot)
            {
                this.Clear();
                foreach (string item in list)
                {
                    this.Add(item);
                }
            }
        }
    }

    /// <summary>
    /// 当前交易卡号
    /// </summary>
    public class HoldGetCardList : ArrayList
    {
        /// <summary>
        /// 判断ID是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool ContainLock(string id)
        {
            // Matches by string value, as in HqGetCardList, but under this list's own SyncRoot,
            // which is independent of the other lists' locks.
            bool find = false;

            lock (this.SyncRoot)
            {
                if (this.Contains(id))
                    find = true;
                else
                    find = false;
            }

            return find;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="id"></param>
        public void AddLock(string id)
        {
            // Adds the id only if it is absent, so ids stay unique when added through this method.
            lock (this.SyncRoot)
            {
                if (!this.Contains(id))
                {
                    this.Add(id);
                }
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void ClearLock()
        {
            lock (this.SyncRoot)
            {
                this.Clear();
            }
        }

        /// <summary>
        /// 深度拷贝
        /// </summary>
        /// <returns></returns>
        public List<string> CopyLock()
        {
            // Snapshot copy, taken under the lock; a non-string element throws at the cast.
            List<string> result = new List<string>();
            lock (this.SyncRoot)
            {
                foreach (string item in this)
                {
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="list"></param>
        public void UpdateLock(List<string> list)
        {
            // Clears and refills under one lock. Duplicates in the incoming list are kept.
            lock (this.SyncRoot)
            {
                this.Clear();
                foreach (string item in list)
                {
                    this.Add(item);
                }
            }
        }
    }

    /// <summary>
    /// 当前交收卡号
    /// </summary>
    public class YJGetCardList : ArrayList
    {
        /// <summary>
        /// 判断ID是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool ContainLock(string id)
        {
            // Matches by string value under this list's SyncRoot, as in the other two id lists.
            bool find = false;

            lock (this.SyncRoot)
            {
                if (this.Contains(id))
                    find = true;
                else
                    find = false;
            }

            return find;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="id"></param>
        public void AddLock(string id)
        {
            // The check and the add sit under one lock, so concurrent AddLock calls cannot insert
            // the same id twice.
            lock (this.SyncRoot)
            {
                if (!this.Contains(id))
                {
                    this.Add(id);
                }
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void ClearLock()
        {
            lock (this.SyncRoot)
            {
                this.Clear();
            }
        }

        /// <summary>
        /// 深度拷贝
        /// </summary>
        /// <returns></returns>
        public List<string> CopyLock()
        {
            // Returns an independent List<string> holding the ids in their current order.
            List<string> result = new List<string>();
            lock (this.SyncRoot)
            {
                foreach (string item in this)
                {
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="list"></param>
        public void UpdateLock(List<string> list)
        {
            // Clears and refills in one locked step. Duplicates in the incoming list are kept.
            lock (this.SyncRoot)
            {
                this.Clear();
                foreach (string item in list)
                {
                    this.Add(item);
                }
            }
        }
    }

    //====================================================================================

    /// <summary>
    /// 商品交割列表
    /// </summary>
    public class SettlementCommodityList : System.Collections.ArrayList
    {
        /// <summary>
        /// 判断ID是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool ContainLock(string id)
        {
            // Scans by m_uuid under SyncRoot. The key is m_uuid, not m_szID, so several entries
            // may share one m_szID.
            bool result = false;

            lock (this.SyncRoot)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    SettlementCommodity obj = this[i] as SettlementCommodity;
                    if (obj != null)
                    {
                        if (obj.m_uuid == id)
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 判断ID是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private bool ContainNoLock(string id)
        {
            // Lock-free variant of the scan; AddLock calls it while already holding SyncRoot.
            bool result = false;

            for (int i = 0; i < this.Count; i++)
            {
                SettlementCommodity obj = this[i] as SettlementCommodity;
                if (obj != null)
                {
                    if (obj.m_uuid == id)
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SettlementCommodity GetLock(string id)
        {
            // Returns a deep copy of the first entry with a matching m_uuid, including its Norms
            // list, or null if none matches.
            SettlementCommodity result = null;

            lock (this.SyncRoot)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    SettlementCommodity obj = this[i] as SettlementCommodity;
                    if (obj != null)
                    {
                        if (obj.m_uuid == id)
                        {
                            result = obj.Copy();
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="id"></param>
        public void RemoveLock(string id)
        {
            // Removes only the first entry with a matching m_uuid, then stops. When entries arrive
            // only through AddLock, ids are unique, so that is the only match. An unknown id
            // leaves the list unchanged.
            lock (this.SyncRoot)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    SettlementCommodity obj = this[i] as SettlementCommodity;
                    if (obj != null)
                    {
                        if (obj.m_uuid == id)
                        {
                            // RemoveAt shifts later entries down one place. The break right after
                            // means the shifted index is never revisited.
                            this.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj"></param>
        public void AddLock(SettlementCommodity obj)
        {
            // Upsert keyed by m_uuid, with the same rules as CardHQInfoList.AddLock. A new id
            // stores obj itself; an existing id is replaced in place by a deep copy.
            lock (this.SyncRoot)
            {
                if (ContainNoLock(obj.m_uuid) == false)
                    this.Add(obj);
                else
                {
                    for (int i = 0; i < this.Count; i++)
                    {
                        SettlementCommodity settlementCommodity = this[i] as SettlementCommodity;
                        if (settlementCommodity != null)
                        {
                            if (settlementCommodity.m_uuid == obj.m_uuid)
                            {
                                this[i] = obj.Copy();
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void ClearLock()
        {
            lock (this.SyncRoot)
            {
                this.Clear();
            }
        }

        /// <summary>
        /// 获得所有列表卡号
        /// </summary>
        /// <returns></returns>
        public List<string> GetLockCommodityIDList()
        {
            // Collects the distinct m_szID values in first-seen order. Example: entries with
            // m_szID "A", "B", "A" give ["A", "B"]. The inner search makes this quadratic in the
            // number of entries.
            List<string> result = new List<string>();

            lock (this.SyncRoot)
            {
                // The foreach casts each element to SettlementCommodity and throws
                // InvalidCastException for any other type. The as-casts used elsewhere in this
                // class skip such elements instead.
                foreach (SettlementCommodity item in this)
                {
                    if (item != null)
                    {
                        bool find = false;
                        foreach (string str in result)
                        {
                            if (item.m_szID == str)
                            {
                                find = true;
                                break;
                            }
                        }

                        if (find == false)
                            result.Add(item.m_szID);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 深度拷贝
        /// </summary>
        /// <returns></returns>
        public SettlementCommodityList CopyLock()
        {
            // Snapshot of deep copies. Each SettlementCommodity.Copy also copies its Norms, so the
            // result shares no mutable objects with the list.
            SettlementCommodityList result = new SettlementCommodityList();

            try
            {
                lock (this.SyncRoot)
                {
                    SettlementCommodity[] arrTemp = new SettlementCommodity[this.Count];
                    this.CopyTo(arrTemp);

                    for (int i = 0; i < arrTemp.Length; i++)
                    {
                        if (arrTemp[i] != null)
                        {
                            result.Add(arrTemp[i].Copy());
                        }
                    }
                }
            }
            catch
            {
            }

            // Any exception, such as CopyTo meeting an element of another type, is dropped by the
            // empty catch, and the result is returned with whatever had been copied.
            return result;
        }

    }

    /// <summary>
    /// 交割商品信息
    /// </summary>
    public class SettlementCommodity
    {
        /// <summary>
        /// uuid
        /// </summary>
        public string m_uuid = string.Empty;
        /// <summary>
        /// 交割商品ID
        /// </summary>
        public string m_szID = string.Empty;
        /// <summary>
        /// 交易商品ID
        /// </summary>
        public string m_firmID = string.Empty;
        /// <summary>
        /// 交割商品名称
        /// </summary>
        public string m_szName = string.Empty;
        /// <summary>
        /// 交割商品单位标准
        /// </summary>
        public List<Norms> m_NormsList = new List<Norms>();


        /// <summary>
        /// 深度拷贝
        /// </summary>
        /// <returns></returns>
        public SettlementCommodity Copy()
        {
            // Deep copy: each Norms is copied into a new list, so editing the copy's list or its
            // Norms leaves the original intact. A null m_NormsList becomes an empty list in the
            // copy.
            SettlementCommodity item = new SettlementCommodity();
            item.m_uuid = m_uuid;
            item.m_szID = m_szID;
            item.m_firmID = m_firmID;
            item.m_szName = m_szName;
            item.m_NormsList = new List<Norms>();
            if (m_NormsList != null)
            {
                foreach (Norms norms in m_NormsList)
                {
                    item.m_NormsList.Add(norms.Copy());
                }
            }
            return item;
        }
    }

    /// <summary>
    /// 交割商品计价单位
    /// </summary>
    public class Norms
    {
        /// <summary>
        /// 交割商品计价单位
        /// </summary>
        public string m_unit = string.Empty;
        /// <summary>
        /// 交割商品计价单位规模
        /// </summary>
        public decimal m_scale = 0;
        /// <summary>
        /// 交割商品计价单位最小交割日期
        /// </summary>
        public decimal m_sSettlementMinDate = 0;
        /// <summary>
        /// 交割商品计价单位最大交割日期
        /// </summary>
        public decimal m_sSettlementMaxDate = 0;
        /// <summary>
        /// 深度拷贝
        /// </summary>
        /// <returns></returns>
        public Norms Copy()
        {
            // Copies the unit string and the three decimal fields; none of them is shared mutable
            // state.
            Norms item = new Norms();
            item.m_unit = m_unit;
            item.m_scale = m_scale;
            item.m_sSettlementMinDate = m_sSettlementMinDate;
            item.m_sSettlementMaxDate = m_sSettlementMaxDate;
            return item;
        }
    }

    /// <summary>
    /// 交割商品ID
    /// </summary>
    public class CommodityID
    {
        /// <summary>
        /// 交割商品ID
        /// </summary>
        public string m_id = string.Empty;
        /// <summary>
        /// 交易商品ID
        /// </summary>
        public string m_firmId = string.Empty;

        //=========================================================

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns></returns>
        public CommodityID Copy()
        {
            // Copies the two id strings into a new CommodityID.
            CommodityID item = new CommodityID();
            item.m_id = m_id;
            item.m_firmId = m_firmId;
            return item;
        }
    }

    //========================================================

    /// <summary>
    /// 仓库信息列表
    /// </summary>
    public class WarehouseInfoList : System.Collections.ArrayList
    {
        /// <summary>
        /// 判断ID是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool ContainLock(string id)
        {
            // Scans by m_szWarehouseID while holding SyncRoot; elements of other types are
            // skipped.
            bool result = false;

            lock (this.SyncRoot)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    WarehouseInfo obj = this[i] as WarehouseInfo;
                    if (obj != null)
                    {
                        if (obj.m_szWarehouseID == id)
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 判断ID是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private bool ContainNoLock(string id)
        {
            // Lock-free scan, valid only under the SyncRoot that AddLock already holds.
            bool result = false;

            for (int i = 0; i < this.Count; i++)
            {
                WarehouseInfo obj = this[i] as WarehouseInfo;
                if (obj != null)
                {
                    if (obj.m_szWarehouseID == id)
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public WarehouseInfo GetLock(string id)
        {
            // Returns a copy made with WarehouseInfo.Copy, or null when no warehouse has the given
            // id.
            WarehouseInfo result = null;

            lock (this.SyncRoot)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    WarehouseInfo obj = this[i] as WarehouseInfo;
                    if (obj != null)
                    {
                        if (obj.m_szWarehouseID == id)
                        {
                            result = obj.Copy();
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="id"></param>
        public void RemoveLock(string id)
        {
            // Removes the first entry with the given m_szWarehouseID and stops; an unknown id
            // changes nothing.
            lock (this.SyncRoot)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    WarehouseInfo obj = this[i] as WarehouseInfo;
                    if (obj != null)
                    {
                        if (obj.m_szWarehouseID == id)
                        {
                            this.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj"></param>
        public void AddLock(WarehouseInfo obj)
        {
            // Upsert keyed by m_szWarehouseID. A new id stores obj itself, and an existing id is
            // overwritten in place with obj.Copy().
            lock (this.SyncRoot)
            {
                if (ContainNoLock(obj.m_szWarehouseID) == false)
                    this.Add(obj);
                else
                {
                    for (int i = 0; i < this.Count; i++)
                    {
                        WarehouseInfo cardHQInfo = this[i] as WarehouseInfo;
                        if (cardHQInfo != null)
                        {
                            if (cardHQInfo.m_szWarehouseID == obj.m_szWarehouseID)
                            {
                                this[i] = obj.Copy();
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void ClearLock()
        {
            lock (this.SyncRoot)
            {
                this.Clear();
            }
        }

        /// <summary>
        /// 深度拷贝
        /// </summary>
        /// <returns></returns>
        public WarehouseInfoList CopyLock()
        {
            // Snapshot in which every non-null warehouse is copied along with its CommodityID
            // list.
            WarehouseInfoList result = new WarehouseInfoList();

            try
            {
                lock (this.SyncRoot)
                {
                    WarehouseInfo[] arrTemp = new WarehouseInfo[this.Count];
                    this.CopyTo(arrTemp);

                    for (int i = 0; i < arrTemp.Length; i++)
                    {
                        if (arrTemp[i] != null)
                        {
                            result.Add(arrTemp[i].Copy());
                        }
                    }
                }
            }
            catch
            {
            }

            // Exceptions inside the try are dropped by the empty catch, so the result may be empty
            // or partial.
            return result;
        }
    }

    /// <summary>
    /// 仓库信息
    /// </summary>
    public class WarehouseInfo
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string m_szWarehouseID = string.Empty;
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string m_szWarehouseName = string.Empty;
        /// <summary>
        /// 仓库地址
        /// </summary>
        public string m_szWarehouseAddress = string.Empty;
        /// <summary>
        /// 仓库电话
        /// </summary>
        public string m_szWarehouseTel = string.Empty;
        /// <summary>
        /// 负责人
        /// </summary>
        public string m_szWarehousePerson = string.Empty;
        /// <summary>
        /// 交割商品对
        /// </summary>
        public List<CommodityID> m_SettlementCommodityList = new List<CommodityID>();

        #region 深度拷贝
        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns></returns>
        public WarehouseInfo Copy()
        {
            // Deep copy: each CommodityID is copied into a new list. A null
            // m_SettlementCommodityList becomes an empty list in the copy.
            WarehouseInfo item = new WarehouseInfo();
            item.m_szWarehouseID = m_szWarehouseID;
            item.m_szWarehouseName = m_szWarehouseName;
            item.m_szWarehousePerson = m_szWarehousePerson;
            item.m_szWarehouseTel = m_szWarehouseTel;
            item.m_szWarehouseAddress = m_szWarehouseAddress;
            item.m_SettlementCommodityList = new List<CommodityID>();
            if (m_SettlementCommodityList != null)
            {
                foreach (CommodityID com in m_SettlementCommodityList)
                {
                    item.m_SettlementCommodityList.Add(com.Copy());
                }
            }
            return item;
        }
        #endregion
    }

    /// <summary>
    /// 商品服务器信息
    /// </summary>
    public class FirmInfodetail
    {
        /// <summary>
        /// These two names have no initializer, so they start null, unlike most string fields in
        /// this file, which start empty.
        /// </summary>
        public string m_szEName;
        public string m_szCName;
        /// <summary>
        /// Both flags start as ShowOrHide.Hide.
        /// </summary>
        public ShowOrHide m_emIsF2Show = ShowOrHide.Hide;
        public ShowOrHide m_emIsF7Show = ShowOrHide.Hide;
    }

    //==============================================================================

    /// <summary>
    /// 查询交割单状态队列
    /// </summary>
    public class SettlementStatusInquireQueue
    {
        /// <summary>
        /// m_oLock guards every access to m_qGuuID made through this class's methods.
        /// </summary>
        private System.Object m_oLock;
        private Queue<string> m_qGuuID;

        /// <summary>
        /// Returns the underlying queue itself. Calls made through it do not take m_oLock.
        /// </summary>
        public System.Collections.Generic.Queue<string> Queue
        {
            get
            {
                return m_qGuuID;
            }
        }

        public SettlementStatusInquireQueue()
        {
            m_qGuuID = new Queue<string>();
            m_oLock = new System.Object();
        }

        /// <summary>
        /// Builds a new queue holding the same ids in the same order. string.Clone returns the same
        /// instance, so the ids are shared, which is harmless because strings are immutable. Clone
        /// calls this while holding the source's lock.
        /// </summary>
        public SettlementStatusInquireQueue(Queue<string> qGuuID)
        {
            m_oLock = new System.Object();
            m_qGuuID = new Queue<string>();
            foreach (string item in qGuuID)
            {
                m_qGuuID.Enqueue(item.Clone().ToString());
            }
        }

        public void Clear()
        {
            lock (m_oLock)
            {
                m_qGuuID.Clear();
            }
        }

        /// <summary>
        /// The snapshot is taken under the lock, and the new instance gets its own lock and its own
        /// queue.
        /// </summary>
        public SettlementStatusInquireQueue Clone()
        {
            SettlementStatusInquireQueue result = null;
            lock (m_oLock)
            {
                result = new SettlementStatusInquireQueue(m_qGuuID);
            }

            return result;
        }

        public bool Contains(string szItem)
        {
            bool result = false;

            lock (m_oLock)
            {
                result = m_qGuuID.Contains(szItem);
            }

            return result;
        }

        /// <summary>
        /// Queue&lt;T&gt;.Dequeue throws InvalidOperationException on an empty queue. The lock
        /// statement still releases m_oLock as the exception leaves.
        /// </summary>
        public string Dequeue()
        {
            string result = string.Empty;

            lock (m_oLock)
            {
                result = m_qGuuID.Dequeue();
            }

            return result;
        }

        public void Enqueue(string szGuuid)
        {
            lock (m_oLock)
            {
                m_qGuuID.Enqueue(szGuuid);
            }
        }

        /// <summary>
        /// Returns the oldest id without removing it; throws InvalidOperationException when the
        /// queue is empty.
        /// </summary>
        public string Peek()
        {
            string result = string.Empty;
            lock (m_oLock)
            {
                result = m_qGuuID.Peek();
            }

            return result;
        }

        public string[] ToArray()
        {
            string[] result;
            lock (m_oLock)
            {
                result = m_qGuuID.ToArray();
            }

            return result;
        }

        /// <summary>
        /// Count is a method here, not a property, and it takes the lock before reading the count.
        /// </summary>
        public int Count()
        {
            int result = 0;
            lock (m_oLock)
            {
                result = m_qGuuID.Count;
            }

            return result;
        }
    }

    /// <summary>
    /// 查询交割单状态(执行)
    /// </summary>
    public class SettlementStatusInquire
    {
        /// <summary>
        /// m_oQueue is created only in Start. AddGuuID, GetGuuID, Dequeue, Clear and Dispose all
        /// dereference it, so they require Start to have run.
        /// </summary>
        private SettlementStatusInquireQueue m_oQueue;
        private System.Threading.Thread m_oThread;
        /// <summary>
        /// Start sets this flag to true and Dispose sets it to false. work reads it to decide when
        /// to exit.
        /// </summary>
        private System.Boolean m_bRun;

        /// <summary>
        /// 发送查询消息
        /// </summary>
        /// <param name="szGuuID"></param>
        public delegate void SendSettlementStatusInquire(string szGuuID);
        /// <summary>
        /// 发送查询消息
        /// </summary>
        public SettlementStatusInquire.SendSettlementStatusInquire m_SendSettlementInquire;

        /// <summary>
        /// The event is created signaled, so the first WaitOne in work returns at once. As an
        /// AutoResetEvent, each Set releases one waiter and then resets, so each SemaphoreUnLock
        /// lets work send one more inquiry.
        /// </summary>
        private AutoResetEvent m_oSemaphore = new AutoResetEvent(true);

        /// <summary>
        /// 信号量
        /// </summary>
        public void SemaphoreLock()
        {
            // Reset makes the next WaitOne in work block until SemaphoreUnLock is called.
            m_oSemaphore.Reset();
        }

        /// <summary>
        /// 释放信号量
        /// </summary>
        public void SemaphoreUnLock()
        {
            // Set releases work if it is waiting after a send. If no thread is waiting, the signal
            // stays set until the next WaitOne consumes it.
            m_oSemaphore.Set();
        }

        /// <summary>
        /// 查询毫秒参数
        /// </summary>
        public decimal m_dMillisecond = 3000;

        public SettlementStatusInquire()
        { }

        /// <summary>
        /// 开始
        /// </summary>
        public void Start()
        {
            // m_bRun and the queue are set before the thread starts, so work sees a running state
            // and a non-null queue on its first pass.
            m_bRun = true;
            m_oQueue = new SettlementStatusInquireQueue();
            m_oThread = new System.Threading.Thread(new System.Threading.ThreadStart(work));
            m_oThread.Start();
        }

        public void AddGuuID(string szGuuID)
        {
            // Enqueues at the tail. Because work only peeks, this id is reached only after every
            // id ahead of it has been dequeued.
            m_oQueue.Enqueue(szGuuID);
        }

        public string GetGuuID()
        {
            // Returns the head id without removing it; throws InvalidOperationException if the
            // queue is empty.
            return m_oQueue.Peek();
        }

        public string Dequeue()
        {
            // Removing the head is what moves work on to the next id. work never dequeues, so
            // without this call it resends the same id every interval.
            return m_oQueue.Dequeue();
        }

        public void Clear()
        {
            m_oQueue.Clear();
        }

        public void Dispose()
        {
            // Shutdown order matters: m_bRun is cleared first, then the event is set so a work
            // thread blocked in WaitOne wakes up. After its sleep, work finds the emptied queue
            // and m_bRun false, and exits. Join waits for that, which can take up to one interval
            // (3000 ms by default).
            m_bRun = false;
            SemaphoreUnLock();
            // The delegate is cleared before the queue, so no further inquiry is sent even if work
            // loops once more.
            m_SendSettlementInquire = null;
            m_oQueue.Clear();

            if (m_oThread != null)
            {
                m_oThread.Join();
            }
        }

        private void work()
        {
            // The interval is read once, when the thread starts, so changing m_dMillisecond after
            // Start has no effect. decimal 3000 becomes "3000" and then 3000 ms. A value with a
            // fraction, such as 2500.5, gives "2500.5", and int.Parse throws FormatException on
            // the worker thread.
            int itime = int.Parse(m_dMillisecond.ToString());
            while (true)
            {
                // On each pass, if ids are queued and the inquirer is running, work sends the head
                // id and waits. If the queue is empty, it sleeps and checks again, exiting once
                // m_bRun is false.
                if (m_oQueue.Count() > 0)
                {
                    if (m_bRun)
                    {
                        // Peek, not Dequeue: the id stays at the head until some caller invokes
                        // Dequeue.
                        string guuid = m_oQueue.Peek();
                        if (m_SendSettlementInquire != null)
                        {
                            m_SendSettlementInquire(guuid);
                            // Blocks until SemaphoreUnLock is called. When no delegate is set
                            // there is no wait, only the sleep below.
                            m_oSemaphore.WaitOne();
                        }
                        // The sleep after each send limits inquiries to one per interval, even
                        // when the event is released at once.
                        System.Threading.Thread.Sleep(itime);
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    // Exit path for an empty queue: the loop ends only after Dispose has cleared
                    // m_bRun.
                    if (m_bRun == false)
                        break;

                    System.Threading.Thread.Sleep(itime);
                }
            }
        }
    }

    //=====================================================================
    /// <summary>
    /// 风险对冲查询列表
    /// </summary>
    public class Holdhedgingquerylist : ArrayList
    {
        /// <summary>
        /// Starts signaled, as in SettlementStatusInquire. Here SemaphoreWait lets outside code
        /// block until another thread calls SemaphoreUnLock.
        /// </summary>
        private AutoResetEvent m_oSemaphore = new AutoResetEvent(true);

        /// <summary>
        /// 信号量
        /// </summary>
        public void SemaphoreLock()
        {
            m_oSemaphore.Reset();
        }

        /// <summary>
        /// 释放信号量
        /// </summary>
        public void SemaphoreUnLock()
        {
            m_oSemaphore.Set();
        }

        /// <summary>
        /// 阻塞
        /// </summary>
        public void SemaphoreWait()
        {
            // Returns at once and consumes the signal if the event is set; otherwise it blocks
            // with no timeout.
            m_oSemaphore.WaitOne();
        }

        /// <summary>
        /// 判断ID是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool ContainLock(string id)
        {
            // Scans by uuID under SyncRoot. The foreach cast throws InvalidCastException for an
            // element of another type, and null elements are skipped.
            bool find = false;

            lock (this.SyncRoot)
            {
                foreach (Holdhedging item in this)
                {
                    if (item != null)
                    {
                        if (item.uuID == id)
                        {
                            find = true;
                            break;
                        }
                    }
                }
            }

            return find;
        }

        /// <summary>
        /// 判断ID是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private bool ContainNoLock(string id)
        {
            // Same scan without the lock, called by AddLock while it holds SyncRoot.
            bool find = false;
            foreach (Holdhedging item in this)
            {
                if (item != null)
                {
                    if (item.uuID == id)
                    {
                        find = true;
                        break;
                    }
                }
            }

            return find;
        }

        /// <summary>
        /// 获得所有列表卡号
        /// </summary>
        /// <returns></returns>
        public List<string> GetLockFinalIDList(string CommodityID)
        {
            // Returns the FinalID of every entry whose CommodityID equals the argument, in list
            // order, with duplicates included. Example: entries (C1, F1), (C2, F2), (C1, F1) with
            // "C1" give ["F1", "F1"].
            List<string> result = new List<string>();

            lock (this.SyncRoot)
            {
                foreach (Holdhedging item in this)
                {
                    if (item != null)
                    {
                        if (item.CommodityID == CommodityID)
                        {
                            result.Add(item.FinalID);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Holdhedging GetLock(string id)
        {
            // Returns a copy of the first entry with a matching uuID, or null if none matches.
            Holdhedging result = null;

            lock (this.SyncRoot)
            {
                foreach (Holdhedging item in this)
                {
                    if (item != null)
                    {
                        if (item.uuID == id)
                        {
                            result = item.Copy();
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="id"></param>
        public void RemoveLock(string id)
        {
            // Removes the first entry whose uuID matches and then stops.
            lock (this.SyncRoot)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    Holdhedging obj = this[i] as Holdhedging;
                    if (obj != null)
                    {
                        if (obj.uuID == id)
                        {
                            this.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj"></param>
        public void AddLock(Holdhedging obj)
        {
            // Upsert keyed by uuID. A new id stores obj itself; an existing id is replaced in
            // place by obj.Copy().
            lock (this.SyncRoot)
            {
                if (ContainNoLock(obj.uuID) == false)
                    this.Add(obj);
                else
                {
                    for (int i = 0; i < this.Count; i++)
                    {
                        Holdhedging holdhedging = this[i] as Holdhedging;
                        if (holdhedging != null)
                        {
                            if (holdhedging.uuID == obj.uuID)
                            {
                                this[i] = obj.Copy();
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void ClearLock()
        {
            lock (this.SyncRoot)
            {
                this.Clear();
            }
        }

        /// <summary>
        /// 深度拷贝
        /// </summary>
        /// <returns></returns>
        public Holdhedgingquerylist CopyLock()
        {
            Holdhedgingquerylist result = new Holdhedgingquerylist();

            try
            {
                lock (this.SyncRoot)
                {
                    Holdhedging[] arrTemp = new Holdhedging[this.Count];
                    this.CopyTo(arrTemp);

                    // Each non-null entry is copied while the lock is held. Without the lock, a
                    // change to the list during iteration would make the ArrayList enumerator
                    // throw.
                    foreach (Holdhedging item in this)
                    {
                        if (item != null)
                        {
                            result.Add(item.Copy());
                        }
                    }
                }
            }
            catch
            {
            }

            return result;
        }
    }

    /// <summary>
    /// 持仓对冲查询
    /// </summary>
    public class Holdhedging
    {
        /// <summary>
        /// uuID
        /// </summary>
        public string uuID;
        /// <summary>
        /// 交易商品id
        /// </summary>
        public string CommodityID;
        /// <summary>
        /// 交对冲商品代码
        /// </summary>
        public string FinalID;
        public string FinalName;
        /// <summary>
        /// 买卖类型
        /// </summary>
        public enBuySellFlagType BuySellFlag = enBuySellFlagType.Buy;
        /// <summary>
        /// 数量
        /// </summary>
        public string Quantity;
        /// <summary>
        /// Copies all six fields into a new Holdhedging. Quantity is kept as a string and copied
        /// unchanged.
        /// </summary>
        public Holdhedging Copy()
        {
            Holdhedging item = new Holdhedging();
            item.CommodityID = this.CommodityID;
            item.FinalID = FinalID;
            item.FinalName = FinalName;
            item.BuySellFlag = BuySellFlag;
            item.Quantity = Quantity;
            item.uuID = uuID;
            return item;
        }
    }
    /// <summary>
    /// 公司
    /// </summary>
    public class Institution
    {
        /// <summary>
        /// 发布者
        /// </summary>
        public string Publish = string.Empty;
        /// <summary>
        /// 发布时间
        /// </summary>
        public string SendTime = string.Empty;
        /// <summary>
        /// 标题
        /// </summary>
        public string Title = string.Empty;
        /// <summary>
        /// 公司编号
        /// </summary>
        public string InstitutionID = string.Empty;
        /// <summary>
        /// 公司内容
        /// </summary>
        public string InstitutionContent = string.Empty;
    }
    /// <summary>
    /// 商品结算信息
    /// </summary>
    public class CommoditySettle
    {
        /// <summary>
        /// SettleUnit and CommodityUnit start null and CtrtSize starts at 0; the class has no
        /// behavior of its own.
        /// </summary>
        public string SettleUnit = null;
        public double CtrtSize = 0;
        public string CommodityUnit = null;

    }

    /// <summary>
    /// Holds four string fields, all of which start null.
    /// </summary>
    public class ProtocalQ
    {
        /// <summary>
        /// 协议编号
        /// </summary>
        public string ProtocalID = null;
        /// <summary>
        /// 协议名称
        /// </summary>
        public string ProtocalName = null;
        /// <summary>
        /// 协议内容
        /// </summary>
        public string ProtocalContent = null;
        /// <summary>
        /// 协议类型
        /// </summary>
        public string ProtocalType = null;
    }

    /// <summary>
    /// Static AES helpers using Rijndael with its default 128-bit block, ECB mode and PKCS7
    /// padding. The string overloads convert through UTF-8 and Base64, and every path ends in
    /// EncryptAsBytes or DecryptAsBytes.
    /// </summary>
    public class AESCrypto
    {
        /// <summary>
        /// 使用AES加密算法，加密字符串，并获得结果
        /// </summary>
        /// <param name="toEncrypt">要加密的字符串</param>
        /// <param name="key">加密的键值</param>
        /// <returns>加密的字符串</returns>
        public static string EncryptAsString(string toEncrypt, byte[] key)
        {
            // Converts the text to UTF-8 bytes, encrypts them and returns Base64. Example: "hello"
            // is 5 bytes, which PKCS7 pads to 16, giving 16 ciphertext bytes and a 24-character
            // Base64 string.
            return Convert.ToBase64String(EncryptAsBytes(System.Text.Encoding.UTF8.GetBytes(toEncrypt), key));
        }

        /// <summary>
        /// 使用AES加密算法，加密字符串，并获得结果
        /// </summary>
        /// <param name="toEncrypt">要加密的字符串的Byte数组对象</param>
        /// <param name="key">加密的键值</param>
        /// <returns>加密的字符串</returns>
        public static string EncryptAsString(byte[] toEncrypt, byte[] key)
        {
            // Skips the UTF-8 step: the bytes are encrypted as given and the result is returned as
            // Base64.
            return Convert.ToBase64String(EncryptAsBytes(toEncrypt, key));
        }

        /// <summary>
        /// 使用AES加密算法，加密字符串，并获得结果
        /// </summary>
        /// <param name="toEncryptArray">要加密的字符串的Byte数组对象</param>
        /// <param name="key">加密的键值</param>
        /// <returns>加密的字符串</returns>
        public static byte[] EncryptAsBytes(byte[] toEncryptArray, byte[] key)
        {
            // A new RijndaelManaged is created for each call. The key must be 16, 24 or 32 bytes
            // long, or setting Key throws CryptographicException. ECB takes no IV, so the output
            // depends only on the key and the input, and decryption needs nothing more.
            RijndaelManaged rDel = new RijndaelManaged();
            rDel.Key = key;
            rDel.Mode = CipherMode.ECB;
            rDel.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = rDel.CreateEncryptor();

            // PKCS7 always adds 1 to 16 bytes of padding, so the output is the input length
            // rounded up to the next multiple of 16: 16 bytes in give 32 out, and 0 bytes give 16.
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            return resultArray;
        }


        /// <summary>
        /// 使用AES解密，对字符串解密，并获得处理结果
        /// </summary>
        /// <param name="toDecryptBase64">要解密的字符串</param>
        /// <param name="key">解密的键值</param>
        /// <returns>解密后的字符串</returns>
        public static string DecryptAsString(string toDecryptBase64, byte[] key)
        {
            // Reverses EncryptAsString(string, byte[]): decodes the Base64, decrypts, then decodes
            // the bytes as UTF-8.
            return System.Text.Encoding.UTF8.GetString(DecryptAsBytes(toDecryptBase64, key));
        }

        /// <summary>
        /// 使用AES解密，对字符串解密，并获得处理结果
        /// </summary>
        /// <param name="toDecrypt">要解密的字符串的Byte数组</param>
        /// <param name="key">解密的键值</param>
        /// <returns>解密后的字符串</returns>
        public static string DecryptAsString(byte[] toDecrypt, byte[] key)
        {
            // Decrypts raw ciphertext bytes and decodes the plaintext as UTF-8.
            return System.Text.Encoding.UTF8.GetString(DecryptAsBytes(toDecrypt, key));
        }

        /// <summary>
        /// 使用AES解密，对字符串解密，并获得处理结果
        /// </summary>
        /// <param name="toDecryptBase64">要解密的字符串</param>
        /// <param name="key">解密的键值</param>
        /// <returns>解密后的字符串</returns>
        public static byte[] DecryptAsBytes(string toDecryptBase64, byte[] key)
        {
            // Convert.FromBase64String throws FormatException when the input is not valid Base64.
            return DecryptAsBytes(Convert.FromBase64String(toDecryptBase64), key);
        }


        /// <summary>
        /// 使用AES解密，对字符串解密，并获得处理结果
        /// </summary>
        /// <param name="toDecrypt">要解密的字符串的Byte数组</param>
        /// <param name="key">解密的键值</param>
        /// <returns>解密后的字符串</returns>
        public static byte[] DecryptAsBytes(byte[] toDecrypt, byte[] key)
        {
            // These settings must match EncryptAsBytes: same key, ECB and PKCS7. With a different
            // key, removing the padding usually fails with CryptographicException, and if it
            // happens to succeed the bytes are wrong.
            RijndaelManaged rDel = new RijndaelManaged();
            rDel.Key = key;
            rDel.Mode = CipherMode.ECB;
            rDel.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = rDel.CreateDecryptor();

            // The input length must be a multiple of 16. The padding is stripped, so the 32-byte
            // ciphertext of 16 plaintext bytes decrypts to 16 bytes.
            byte[] resultArray = cTransform.TransformFinalBlock(toDecrypt, 0, toDecrypt.Length);

            return resultArray;
        }
    }
}
