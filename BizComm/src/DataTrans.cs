/*
 * Converts messages between the UI's MessageStruct form and the trading service's wire format. On
 * the way out, TransUiToService turns a message's field dictionary into a TPME XML request and
 * hands it to EncryptReqMessage. Message 20006 is built by hand; every other message is built
 * through XmlData. On the way back, TransServiceToUi runs DecryptReqMessage and parses the reply
 * with XmlData. It then checks the reply's interface name and return code and rewrites the
 * message's Sign and Content. Both directions read GlobalInfo for the server version, function
 * names, the encryption switch and the AES key, so that state must be set before either is called.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ToolsLibrary;
using System.IO;
using System.Data;

namespace BizComm
{
    class DataTrans
    {
        /// <summary>
        /// Returns a new instance on every call; the class has no fields, so any instance behaves
        /// the same.
        /// </summary>
        public static DataTrans Instance()
        {
            return new DataTrans();
        }
        #region 数据转换
        /// <summary>
        /// msg.MsgId must be a key of GlobalInfo.g_dirTradeFunKey, whose value becomes the REQ name
        /// attribute that TransServiceToUi later expects back in the reply. Exceptions are caught:
        /// errmessage gets the text and the method returns null, so callers must test the result
        /// instead of expecting a throw.
        /// </summary>
        public Object TransUiToService(MessageStruct msg, Encoding encoder,out string errmessage)
        {
            errmessage = string.Empty;
            Object ServiceObject = null;
            try
            {
                switch (msg.MsgId)
                {
                    // Message 20006 is built as a raw string because its institution key carries a
                    // List<string> that must become repeated REC elements.
                    // XmlData.InserNodes_InnerText writes only one ToString text per key, so it
                    // cannot produce them.
                    case 20006:
                        string xmldata = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                        xmldata += string.Format("<TPME version=\"{0}\">", GlobalInfo.g_oServerVersion.Version);
                        xmldata += string.Format("<REQ id=\"{0}\" name=\"{1}\">", Guid.NewGuid().ToString(), GlobalInfo.g_dirTradeFunKey[msg.MsgId]);
                        Dictionary<string, object> dir = msg.Content as Dictionary<string, object>;
                        // Keys are written in dictionary order. Example: {"A":"1", K:["x","y"]},
                        // with K the institution key, gives
                        // <A>1</A><RESULTLIST><REC><K>x</K></REC><REC><K>y</K></REC>.
                        foreach (KeyValuePair<string, object> pair in dir)
                        {
                            if (pair.Key == SystemKey.Key_InstitutionSet_Req_ID)
                            {
                                // RESULTLIST is opened only once, however many list keys appear,
                                // so the closing tag appended after the loop matches a single opening tag.
                                if (!xmldata.Contains(SystemKey.xml_resp_resultlist))
                                {
                                    xmldata += "<RESULTLIST>";
                                }
                                // The institution value must be a List<string>. For any other type
                                // the cast gives null and reading Count throws, which the catch
                                // turns into a null result.
                                List<string> list = pair.Value as List<string>;
                                for (int i = 0; i < list.Count; i++)
                                {
                                    xmldata += "<REC>";
                                    xmldata += string.Format("<{0}>{1}</{0}>", pair.Key, list[i]);
                                    xmldata += "</REC>";
                                }
                            }
                            else
                            {
                                xmldata += string.Format("<{0}>{1}</{0}>", pair.Key, pair.Value);
                            }
                        }
                        xmldata += "</RESULTLIST></REQ></TPME>";
                        ServiceObject = EncryptReqMessage(xmldata, encoder);
                        break;
                    default:
                        #region
                        // Builds <TPME version=...><REQ id=... name=...> with one child element
                        // per content key, holding that value's ToString().
                        XmlData xmldoc = new XmlData(encoder, SystemKey.xml_req_tpme);
                        Dictionary<string, string> atts = new Dictionary<string, string>();
                        atts.Add(SystemKey.xml_req_tpme_version, GlobalInfo.g_oServerVersion.Version);
                        xmldoc.InserNode_Attribute(string.Format("{0}", SystemKey.xml_req_tpme), atts);
                        Dictionary<string, string> atts2 = new Dictionary<string, string>();
                        // A fresh GUID for each request. For message 40003 it is also stored in
                        // GlobalInfo.g_szGuid, replacing any earlier value.
                        string id = System.Guid.NewGuid().ToString();
                        atts2.Add(SystemKey.xml_req_req_id, id);
                        atts2.Add(SystemKey.xml_req_req_name, GlobalInfo.g_dirTradeFunKey[msg.MsgId]);
                        if (msg.MsgId == 40003)
                        {
                            GlobalInfo.g_szGuid = id;
                        }
                        xmldoc.InserNode_Attribute(string.Format("{0}/{1}", SystemKey.xml_req_tpme,SystemKey.xml_req_req), atts2);
                        // Content must be a Dictionary<string, object>; otherwise the cast gives
                        // null, InserNodes_InnerText adds nothing, and REQ goes out with
                        // attributes only.
                        xmldoc.InserNodes_InnerText(string.Format("{0}/{1}", SystemKey.xml_req_tpme, SystemKey.xml_req_req), msg.Content as Dictionary<string, object>);
                        string xmlcontent = xmldoc.GetXmlString();
                        ServiceObject = EncryptReqMessage(xmlcontent, encoder);
                        #endregion
                        break;
                }
            }
            catch (Exception ex)
            {
                errmessage = ex.Message;
                Logger.wirte(MsgType.Information, ex.Message);                
            }
            return ServiceObject;
        }

        /// <summary>
        /// Decodes backdata into msg in place. Sign gets Success, UnSuccess or Exception, and Content gets
        /// either a field dictionary or a ServiceMsgHead error. Nothing is thrown to the caller.
        /// </summary>
        public void TransServiceToUi(MessageStruct msg, Object backdata, Encoding encoder)
        {
            try
            {
                switch (msg.MsgId)
                {
                    default:
                        #region 协议处理
                        // With encryption on, only a type 2 frame decrypts to a string. A type 1
                        // or unknown frame gives a non-string, so the parse below fails and the
                        // catch reports Exception.
                        Object original = DecryptReqMessage(backdata, encoder);
                        XmlData data = new XmlData(original as string);
                        // The header is read from three attributes of TPME/REP: return code,
                        // message and interface name.
                        ServiceMsgHead head = data.GetRespHeadInfo(string.Format("{0}/{1}",SystemKey.xml_resp_tpme,SystemKey.xml_resp_rep), SystemKey.xml_resp_rep_retcode, SystemKey.xml_resp_rep_message, SystemKey.xml_resp_rep_name);
                        string key = GlobalInfo.g_dirTradeFunKey[msg.MsgId];
                        string value = head.MsgName;
                        // Example: a request sent as message 40001 expects REP name to equal
                        // g_dirTradeFunKey[40001]. An empty or different name is reported as
                        // UnSuccess with RetCode -1 before the return code is looked at.
                        if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(value) || (!key.Equals(value)))
                        {
                            msg.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId, (int)enClientMessageType.UnSuccess, msg.MsgQuantity);
                            ServiceMsgHead errorhead = new ServiceMsgHead();
                            errorhead.RetCode = -1;
                            errorhead.RetMessage = "协议接口名称错误!";
                            msg.Content = errorhead;
                            return;
                        }
                        // On success Content becomes a MyDictionary of REP's direct children,
                        // keyed by element name and holding their inner text.
                        if (head.RetCode == 0)
                        {
                            msg.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId, (int)enClientMessageType.Success, msg.MsgQuantity);
                            MyDictionary<string, object> mydic = new MyDictionary<string, object>();
                            mydic = data.GetNodes_Dir(string.Format("{0}/{1}", SystemKey.xml_resp_tpme,SystemKey.xml_resp_rep));
                            DataTable tbl = data.GetNodes_Table(string.Format("{0}/{1}/{2}",SystemKey.xml_resp_tpme,SystemKey.xml_resp_rep, SystemKey.xml_resp_resultlist),data.XmlDocumentData);
                            // GetNodes_Dir stores RESULTLIST as flat text, so that entry is
                            // removed and replaced by the table parsed from its rows.
                            // GetNodes_Table returns an empty table, not null, when RESULTLIST is
                            // absent, so the key is still added then; it is left out only when
                            // table parsing threw.
                            if (mydic.ContainsKey(SystemKey.xml_resp_resultlist))
                            {
                                mydic.Remove(SystemKey.xml_resp_resultlist);
                            }
                            if (tbl != null)
                            {
                                mydic.Add(SystemKey.xml_resp_resultlist, tbl);
                            }
                            msg.Content = mydic;
                        }
                        else
                        {
                            // Non-zero codes pass through with the server's message, including the
                            // -1 that GetRespHeadInfo uses for an unparsable code.
                            msg.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId, (int)enClientMessageType.UnSuccess, msg.MsgQuantity);
                            ServiceMsgHead errorhead = new ServiceMsgHead();
                            errorhead.RetCode = head.RetCode;
                            errorhead.RetMessage = head.RetMessage;
                            msg.Content = errorhead;
                        }
                        #endregion
                        break;
                }
            }
            catch (Exception ex)
            {
                // In this state Content is a string, not a ServiceMsgHead or dictionary, so
                // consumers must check Sign before casting Content.
                msg.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId, (int)enClientMessageType.Exception, msg.MsgQuantity);
                msg.Content = string.Format("应答数据异常-{0}",ex.Message);
                Logger.wirte(MsgType.Information, ex.Message);
            }
        }

        //加密请求报文
        public Object EncryptReqMessage(Object content, Encoding encoder)
        {
            // With encryption on, the AES ciphertext is wrapped in a little-endian BinaryWriter
            // frame. The frame holds, in order: short -1 start mark, short data type (2 for a
            // string, 1 for bytes), short key length, the server key bytes, int ciphertext length,
            // then the ciphertext. Example: a 5-character ASCII key and 48 ciphertext bytes give
            // 2+2+2+5+4+48 = 63 bytes written. With encryption off, content is returned unchanged;
            // with it on, content that is neither string nor byte[] yields null.
            Object ServiceObject = null;
            if (GlobalInfo.g_enIsEncrypt == enEncryptType.Encrypt)
            {
                if (content is string)
                {
                    // The string is encoded with encoder before encryption; DecryptReqMessage
                    // decodes type 2 replies with the same encoder.
                    byte[] enbyter = AESCrypto.EncryptAsBytes(encoder.GetBytes(content.ToString()), GlobalInfo.g_byterSeKey);
                    using (MemoryStream stream = new MemoryStream())
                    {
                        using (BinaryWriter bw = new BinaryWriter(stream))
                        {
                            //起始标记
                            int star = -1;
                            bw.Write((short)star);
                            //数据类型
                            int dataType = 2;
                            bw.Write((short)dataType);
                            //秘钥长度
                            bw.Write(Convert.ToInt16(GlobalInfo.g_szSrvKey.Length));
                            //秘钥
                            bw.Write(encoder.GetBytes(GlobalInfo.g_szSrvKey));
                            //报文长度
                            bw.Write(Convert.ToInt32(enbyter.Length));
                            //发送的业务数据
                            bw.Write(enbyter);
                            ServiceObject = stream.GetBuffer();
                        }
                    }
                }
                else if (content is byte[])
                {
                    byte[] enbyter = AESCrypto.EncryptAsBytes((byte[])content, GlobalInfo.g_byterSeKey);
                    using (MemoryStream stream = new MemoryStream())
                    {
                        using (BinaryWriter bw = new BinaryWriter(stream))
                        {
                            //起始标记
                            int star = -1;
                            bw.Write((short)star);
                            //数据类型
                            int dataType = 1;
                            bw.Write((short)dataType);
                            //秘钥长度
                            bw.Write(Convert.ToInt16(GlobalInfo.g_szSrvKey.Length));
                            //秘钥
                            bw.Write(encoder.GetBytes(GlobalInfo.g_szSrvKey));
                            //报文长度
                            bw.Write(Convert.ToInt32(enbyter.Length));
                            //发送的业务数据
                            bw.Write(enbyter);
                            ServiceObject = stream.GetBuffer();
                        }
                    }
                }
            }
            else
            {
                ServiceObject = content;
            }
            return ServiceObject;
        }

        //解密应答报文
        public Object DecryptReqMessage(Object content, Encoding encoder)
        {
            // The reply frame is read as short start mark, short data type, int length, then that
            // many ciphertext bytes; it has no key field, and the start mark is not checked. The
            // length bounds the read, so any bytes after the ciphertext are ignored. A stream
            // shorter than the length makes ReadBytes return fewer bytes. Type 2 yields a decoded
            // string, type 1 the decrypted bytes, and any other type null.
            Object ret = null;
            if (GlobalInfo.g_enIsEncrypt == enEncryptType.Encrypt)
            {
                // If content is not a byte[], the cast gives null and the MemoryStream constructor
                // throws. In the caller this gives a reply in state Exception.
                MemoryStream msPacket = new MemoryStream(content as byte[]);
                using (BinaryReader br = new BinaryReader(msPacket))
                {
                    //起始标记
                    short assiccode = br.ReadInt16();
                    //数据类型
                    int datatype = br.ReadInt16();
                    //报文长度
                    int targetlen = br.ReadInt32();
                    byte[] cryptcontent = br.ReadBytes(targetlen);
                    if (datatype == 2)
                    {
                        byte[] byter = AESCrypto.DecryptAsBytes(cryptcontent, GlobalInfo.g_byterSeKey);
                        ret = encoder.GetString(byter);
                    }
                    else
                        if (datatype == 1)
                        {
                            ret = AESCrypto.DecryptAsBytes(cryptcontent, GlobalInfo.g_byterSeKey);
                        }
                }
            }
            else
            {
                ret = content;
            }
            return ret;
        }
        #endregion
    }

}
