/*
 * Defines message and cookie records, plus ArrayList subclasses that guard them with SyncRoot
 * locks. MessageStruct stores a '|'-separated Sign string and derives its message id, type and
 * quantity from the first three fields, falling back to fixed defaults when a field is missing or
 * does not parse. MessageArrayList keys entries by Sign and keeps the existing entry when a key
 * repeats, while IECookieArrayList keys entries by m_szKey and replaces a repeated key with a
 * copy. Lookups that return a record return a copy made by the record's Copy method.
 */
using System;
using System.Collections;

using LorvaRex;
using System.Text.RegularExpressions;


namespace ToolsLibrary
{
    #region 发送数据结构体
    /// <summary>
    /// 发送数据结构体
    /// </summary>
    public class MessageStruct
    {
        /// <summary>
        /// The raw identifier string; MsgId, MsgType and MsgQuantity each split and parse it again
        /// on every read.
        /// </summary>
        private string m_szSign = string.Empty;
        /// <summary>
        /// 发送请求的标识
        /// </summary>
        public string Sign
        {
            get { return m_szSign; }
            set { m_szSign = value; }
        }

        private string m_szSender = string.Empty;
        /// <summary>
        /// 发送方标识
        /// </summary>
        public string Sender
        {
            get { return m_szSender; }
            set { m_szSender = value; }
        }

        private string m_szReceiver = string.Empty;
        /// <summary>
        /// 接收方标识
        /// </summary>
        public string Receiver
        {
            get { return m_szReceiver; }
            set { m_szReceiver = value; }
        }

        /// <summary>
        /// Held as an object reference; Copy shares it rather than duplicating it.
        /// </summary>
        private object m_oContent;
        /// <summary>
        /// 发送内容
        /// </summary>
        public object Content
        {
            get { return m_oContent; }
            set { m_oContent = value; }
        }

        /// <summary>
        /// MsgId returns this value only when Sign is empty or its first field is not an integer.
        /// </summary>
        private int m_iMsgId = -1;
        /// <summary>
        /// 消息号
        /// </summary>
        public int MsgId
        {
            set
            {
                m_iMsgId = value;
            }
            get
            {
                int msgid = m_iMsgId;
                try
                {
                    if (Sign != null && !string.IsNullOrEmpty(Sign))
                    {
                        // Example: Sign "12|3|5" splits into "12", "3" and "5", so MsgId returns
                        // 12; with Sign "abc|3", Convert.ToInt32 throws FormatException, the catch
                        // swallows it, and the set value (default -1) is returned.
                        string[] datas = Regex.Split(Sign, @"\|");
                        if (datas.Length > 0)
                        {
                            msgid = Convert.ToInt32(datas[0]);
                        }
                    }
                }
                catch
                {
                }
                return msgid;
            }
        }

        /// <summary>
        /// No setter assigns this field, so MsgType returns UnKnow whenever Sign does not supply a
        /// defined value.
        /// </summary>
        private enClientMessageType m_enType = enClientMessageType.UnKnow;
        /// <summary>
        /// 消息类型
        /// </summary>
        public enClientMessageType MsgType
        {
            get
            {
                enClientMessageType enType = m_enType;
                try
                {
                    if (Sign != null && !string.IsNullOrEmpty(Sign))
                    {
                        string[] datas = Regex.Split(Sign, @"\|");
                        if (datas.Length > 1)
                        {
                            // The second field must be an integer that is a defined
                            // enClientMessageType value; for "12|3|5" the result is the member
                            // with value 3 if one exists, otherwise UnKnow, and a non-numeric
                            // field such as "x" throws in Convert.ToInt32 and also ends at UnKnow.
                            if (Enum.IsDefined(typeof(enClientMessageType), Convert.ToInt32(datas[1])))
                            {
                                enType = (enClientMessageType)Enum.Parse(typeof(enClientMessageType), datas[1]);
                            }
                        }
                    }
                }
                catch
                {
                }
                return enType;
            }
           
        }

        /// <summary>
        /// MsgQuantity returns this when Sign has fewer than three fields.
        /// </summary>
        private string m_szMsgQuantity = "err";
        /// <summary>
        /// 消息体数量
        /// </summary>
        public string MsgQuantity
        {
            get
            {
                string quantity = m_szMsgQuantity;
                try
                {
                    if (Sign != null && !string.IsNullOrEmpty(Sign))
                    {
                        string[] datas = Regex.Split(Sign, @"\|");
                        if (datas.Length > 2)
                        {
                            // Returned as the raw string with no numeric parsing: "12|3|5" gives
                            // "5", and "12|3|5|9" still gives "5".
                            quantity = datas[2];
                        }
                    }
                }
                catch
                {
                }
                return quantity;
            }
        }

        #region MessageDocument

        public MessageDocument oMessageDocument
        {
            get
            {
                // A new MessageDocument is built on each read from the current Sign, and its Annex
                // points back to this MessageStruct itself, not to a copy.
                MessageDocument oMessageDocument = new MessageDocument(m_szSign);
                oMessageDocument.Annex = this;

                return oMessageDocument;
            }
        }

        #endregion

        /// <summary>
        /// 深COPY
        /// </summary>
        /// <returns></returns>
        public MessageStruct Copy()
        {
            MessageStruct oCopyData = new MessageStruct();

            oCopyData.m_szSign = this.m_szSign;
            oCopyData.m_szSender = this.m_szSender;
            oCopyData.m_szReceiver = this.m_szReceiver;
            // Content is shared by reference; m_iMsgId is not copied, so the copy's MsgId falls
            // back to -1 when Sign yields no number.
            oCopyData.m_oContent = this.m_oContent;

            return oCopyData;
        }
    }
    #endregion

    #region 消息体的ArrayList类，提供了同步的方法操作

    /// <summary>
    /// 消息体的ArrayList类，提供了同步的方法操作
    /// </summary>
    public class MessageArrayList : ArrayList
    {
        /// <summary>
        /// 查询键
        /// </summary> 
        public bool ContainLock(string key)
        {
            bool exist = false;

            lock (this.SyncRoot)
            {
                MessageStruct olddata = null;
                for (int i = 0; i < this.Count; i++)
                {
                    olddata = (this[i] as MessageStruct);
                    // Every element is taken as a MessageStruct; an element of another type, or a
                    // null Sign, makes this line throw NullReferenceException. Keys are compared
                    // with string.Equals, which is ordinal and case-sensitive.
                    if (olddata.Sign.Equals(key))
                    {
                        exist = true;
                        break;
                    }
                }
            }
            return exist;
        }

        /// <summary>
        /// 查询键
        /// </summary>
        private bool ContainNoLock(string key)
        {
            // Same scan without the lock; AddLock calls it while already holding SyncRoot.
            bool exist = false;

            MessageStruct olddata = null;
            for (int i = 0; i < this.Count; i++)
            {
                olddata = (this[i] as MessageStruct);
                if (olddata.Sign.Equals(key))
                {
                    exist = true;
                    break;
                }
            }

            return exist;
        }

        /// <summary>
        /// 获取对象
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public MessageStruct GetLock(string key)
        {
            MessageStruct oData = null;

            lock (this.SyncRoot)
            {
                MessageStruct olddata = null;
                for (int i = 0; i < this.Count; i++)
                {
                    olddata = (this[i] as MessageStruct);
                    if (olddata.Sign.Equals(key))
                    {
                        // Returns a copy, or null when no Sign matches.
                        oData = olddata.Copy();
                        break;
                    }
                }
            }

            return oData;
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="key"></param>
        public void RemoveLock(string key)
        {
            lock (this.SyncRoot)
            {
                MessageStruct olddata = null;
                for (int i = 0; i < this.Count; i++)
                {
                    olddata = (this[i] as MessageStruct);
                    if (olddata.Sign.Equals(key))
                    {
                        // Only the first matching entry is removed, and the break also stops the
                        // loop before it works with indices that RemoveAt has shifted.
                        this.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="obj"></param>
        public void AddLock(MessageStruct obj)
        {
            lock (this.SyncRoot)
            {
                // A repeated Sign is ignored and the existing entry is kept; a new entry is stored
                // as the caller's object, not as a copy.
                if (!this.ContainNoLock(obj.Sign))
                {
                    this.Add(obj);
                }
            }
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        public void ClearLock()
        {
            lock (this.SyncRoot)
            {
                this.Clear();
            }
        }

    }

    #endregion

    #region IE Cookie的结构体

    /// <summary>
    /// IE Cookie的结构体
    /// </summary>
    public class IECookie
    {
        /// <summary>
        /// Cookie的唯一标识，采用服务的标识
        /// </summary>
        public string m_szKey = string.Empty;

        /// <summary>
        /// 存储的Cookie
        /// </summary>
        public string m_szCookie = string.Empty;

        /// <summary>
        /// 深COPY
        /// </summary>
        /// <returns></returns>
        public IECookie Copy()
        {
            IECookie oCopyData = new IECookie();

            // Both strings are copied as references.
            oCopyData.m_szKey = this.m_szKey;
            oCopyData.m_szCookie = this.m_szCookie;

            return oCopyData;
        }
    }

    #endregion

    #region IE Cookie的ArrayList类，提供了同步的方法操作

    /// <summary>
    /// IE Cookie的ArrayList类，提供了同步的方法操作
    /// </summary>
    public class IECookieArrayList : ArrayList
    {
        /// <summary>
        /// 查询键
        /// </summary> 
        public bool ContainLock(string key)
        {
            bool exist = false;

            lock (this.SyncRoot)
            {
                IECookie olddata = null;
                for (int i = 0; i < this.Count; i++)
                {
                    olddata = (this[i] as IECookie);
                    // Keys are compared with ==, which is ordinal string equality; an element that
                    // is not an IECookie throws NullReferenceException here.
                    if (olddata.m_szKey == key)
                    {
                        exist = true;
                        break;
                    }
                }
            }
            return exist;
        }

        /// <summary>
        /// 查询键
        /// </summary>
        private bool ContainNoLock(string key)
        {
            bool exist = false;

            IECookie olddata = null;
            for (int i = 0; i < this.Count; i++)
            {
                olddata = (this[i] as IECookie);
                if (olddata.m_szKey == key)
                {
                    exist = true;
                    break;
                }
            }

            return exist;
        }

        /// <summary>
        /// 获取对象
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public IECookie GetLock(string key)
        {
            IECookie oData = null;

            lock (this.SyncRoot)
            {
                IECookie olddata = null;
                for (int i = 0; i < this.Count; i++)
                {
                    olddata = (this[i] as IECookie);
                    if (olddata.m_szKey == key)
                    {
                        // Returns a copy, or null when no key matches.
                        oData = olddata.Copy();
                        break;
                    }
                }
            }

            return oData;
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="key"></param>
        public void RemoveLock(string key)
        {
            lock (this.SyncRoot)
            {
                IECookie olddata = null;
                for (int i = 0; i < this.Count; i++)
                {
                    olddata = (this[i] as IECookie);
                    if (olddata.m_szKey == key)
                    {
                        // Removes only the first entry with that key.
                        this.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 添加对象，如果存在则采用最新的替换
        /// </summary>
        /// <param name="obj"></param>
        public void AddLock(IECookie obj)
        {
            lock (this.SyncRoot)
            {
                // Unlike MessageArrayList.AddLock, a repeated key replaces the stored cookie: a
                // new key stores obj itself, while an existing key stores obj.Copy() at the first
                // matching index.
                if (!this.ContainNoLock(obj.m_szKey))
                {
                    this.Add(obj);
                }
                else
                {
                    IECookie olddata = null;
                    for (int i = 0; i < this.Count; i++)
                    {
                        olddata = (this[i] as IECookie);
                        if (olddata != null)
                        {
                            if (olddata.m_szKey == obj.m_szKey)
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
        /// 清空数据
        /// </summary>
        public void ClearLock()
        {
            lock (this.SyncRoot)
            {
                this.Clear();
            }
        }

        /// <summary>
        /// 同步拷贝数据
        /// </summary>
        public IECookieArrayList CopyLock()
        {
            IECookieArrayList oCopyData = new IECookieArrayList();

            try
            {
                IECookie[] olddatas = null;
                lock (this.SyncRoot)
                {
                    olddatas = new IECookie[this.Count];
                    // Works like CardInfoList.CopyLock: the snapshot is taken under the lock, null
                    // entries are skipped and any exception is swallowed, so a non-IECookie
                    // element makes CopyTo throw and an empty list is returned.
                    this.CopyTo(olddatas);

                    IECookie olddata = null;
                    for (int i = 0; i < olddatas.Length; i++)
                    {
                        olddata = olddatas[i];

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
    }

    #endregion
}
