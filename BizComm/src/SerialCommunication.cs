/*
 * Requests data from the BIZ HTTP service and turns the returned result tables into lists or a
 * yes/no answer for callers. Each public method fills a content dictionary with the user ID and
 * session ID (or passes none, for the version check), picks a message id and a target URL, and
 * hands them to HttpCommunication. HttpCommunication wraps the content in a MessageStruct, packs
 * it with DataTrans, posts it through NetWorkBase with a cookie, unpacks the reply and pulls out
 * the result-list table. The only state shared between calls is the sender identity field and the
 * service settings read from GlobalInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ToolsLibrary;

namespace BizComm
{
    /// <summary>
    /// 串行通信类
    /// </summary>
    public class SerialCommunication 
    {
        /// <summary>
        /// 与BIZ通信标识
        /// </summary>
        private String m_szServiceIdentity = "PMESSerialCommunication";        //与HTTP SERVICE 的通信的标志

        /// <summary>
        /// Asks the message back end (message id 20005) for institution records and maps each
        /// result row to an Institution. A failed or empty call gives an empty list, but an
        /// exception while mapping, such as a missing column, gives null, so callers must handle
        /// both.
        /// </summary>
        public List<Institution>  GetInstitutionData(string userid,string sessionid)
        {
            try
            {
                Dictionary<String, Object> dirinfo = new Dictionary<string, object>();
                List<Institution> oInstitution = new List<Institution>();

                dirinfo.Add(ToolsLibrary.SystemKey.Key_Bulletin_req_UserID, userid);
                dirinfo.Add(ToolsLibrary.SystemKey.Key_Bulletin_req_sessionid, sessionid);

                DataTable dt = HttpCommunication(dirinfo, 20005, ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment.Message_FullUrl);
                if(null != dt && dt.Rows.Count>0)
                {
                    foreach(DataRow row in dt.Rows)
                    {
                        Institution pro = new Institution();
                        pro.InstitutionID = row[ToolsLibrary.SystemKey.Key_Institution_ID].ToString();
                        pro.InstitutionContent = row[ToolsLibrary.SystemKey.Key_Institution_Content].ToString();
                        pro.Publish = row[ToolsLibrary.SystemKey.Key_Institution_Publish].ToString();
                        // The send time arrives as a UTC string and is converted by
                        // GlobalInfo.TransFromUTCTime before it is stored.
                        pro.SendTime = ToolsLibrary.GlobalInfo.TransFromUTCTime(row[ToolsLibrary.SystemKey.Key_Institution_SendTime].ToString());
                        pro.Title = row[ToolsLibrary.SystemKey.Key_Institution_Title].ToString();
                        oInstitution.Add(pro);
                    }
                }
                return oInstitution;
            }
            catch (Exception e)
            {
                Logger.wirte(MsgType.Error, "制度请求失败！----" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// 获取适当匹配
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="sessionid"></param>
        /// <returns></returns>
        public List<ProtocalQ> GetProtocalQuery(string userid,string sessionid)
        {
            try
            {
                Dictionary<String, Object> dirinfo = new Dictionary<string, object>(); 
                List<ProtocalQ> oProtocal = new List<ProtocalQ>();

                dirinfo.Add(ToolsLibrary.SystemKey.Key_Bulletin_req_UserID, userid);
                dirinfo.Add(ToolsLibrary.SystemKey.Key_Bulletin_req_sessionid, sessionid);

                // Sent as message 45008 to the trade URL. The reply's columns are read by the
                // names PRO_I, PRO_N, PRO_C and PRO_T, so a row missing any of them throws, and
                // the whole call then returns null.
                DataTable dt = HttpCommunication(dirinfo, 45008, ToolsLibrary.GlobalInfo.g_oSelServiceEnvrionment.Trade_FullUrl);
                if (null != dt && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        ProtocalQ pro = new ProtocalQ();

                        pro.ProtocalID = row["PRO_I"].ToString();
                        pro.ProtocalName = row["PRO_N"].ToString();
                        pro.ProtocalContent = row["PRO_C"].ToString();
                        pro.ProtocalType = row["PRO_T"].ToString();

                        oProtocal.Add(pro);
                    }
                }
                return oProtocal;
            }
            catch (Exception e)
            {
                Logger.wirte(MsgType.Error, "投资者适当性管理请求失败！----"+e.ToString());
                return null;
            }
        }

        /// <summary>
        /// 获取版本信息
        /// </summary>
        /// <returns></returns>
        public bool GetVersion(string url)
        {
            bool bCode = false;
            try
            {
                // The version query carries no content. Only whether a table came back is checked,
                // so a non-success reply or one without a table also yields false, the same as a
                // network failure.
                DataTable dt = HttpCommunication(null, 45001, url);//版本查询
                if (null == dt)
                {
                    bCode = false;
                }
                else
                {
                    bCode = true;
                }
                return bCode;
            }
            catch (Exception e)
            {
                Logger.wirte(MsgType.Error, "获取版本请求失败！----" + e.ToString());
                return bCode;
            }
        }


        /// <summary>
        /// HTTP通信
        /// </summary>
        /// <param name="dirinfo">字典集合</param>
        /// <param name="msgid">消息编码</param>
        /// <returns></returns>
        private DataTable HttpCommunication(Dictionary<string, object> dirinfo, int msgid,String url)
        {
            try
            {
                // dt stays null unless every step succeeds. Packing and posting failures are
                // logged, while a non-success reply leaves it null without a log entry.
                DataTable dt = null;
                MessageStruct _oStPackMsg = new MessageStruct();

                // The sign puts the message id, a fixed 0 and DateTime.Now.Ticks into the global
                // format string. Repeated requests with the same id therefore get different signs
                // once the clock has moved.
                _oStPackMsg.Sign = string.Format(GlobalInfo.g_MsgFormat,
                    msgid, 0, DateTime.Now.Ticks);
                _oStPackMsg.Sender = m_szServiceIdentity;
                _oStPackMsg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                _oStPackMsg.Content = dirinfo;

                String _szErrInfo = string.Empty;
                // A null result means the message could not be packed with the selected service
                // encoding.
                object requestobj = DataTrans.Instance().TransUiToService(_oStPackMsg, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding, out _szErrInfo);
                if (requestobj != null)
                {
                    String _IECooke = string.Empty;
                    // The cookie is looked up by the path of the back end the request goes to (20005 the
                    // message path, the 45xxx ids the trade path); when none is found the request goes
                    // out with an empty cookie instead of failing here.
                    IECookie _oCookie = GlobalInfo.g_cIECookieArrayList.GetLock(msgid == 20005 ? GlobalInfo.g_oSelServiceEnvrionment.m_szMessagePath : GlobalInfo.g_oSelServiceEnvrionment.m_szTradePath);
                    if (_oCookie != null)
                        _IECooke = _oCookie.m_szCookie;

                    String _RetjieShuo = string.Empty;
                    _szErrInfo = string.Empty;
                    Object responseobj = null;
                    if (NetWorkBase.Instance().HttpWebResponse_Post_Object(url, requestobj, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding,
                        _IECooke, out _RetjieShuo, out responseobj, out _szErrInfo))
                    {
                        // The decoded reply is written back into the same _oStPackMsg, which is
                        // why MsgType and Content are read from it afterwards instead of the
                        // request values.
                        DataTrans.Instance().TransServiceToUi(_oStPackMsg, responseobj, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding);
                        // Only successful replies are read; any other state leaves dt null.
                        if (_oStPackMsg.MsgType == enClientMessageType.Success)
                        {
                            // Any content type other than MyDictionary leaves dt null. A missing
                            // result-list key makes the Dictionary indexer throw, which ends in
                            // the catch below. A value that is not a DataTable gives null without
                            // a log entry.
                            MyDictionary<String, Object> dir = _oStPackMsg.Content as MyDictionary<String, Object>; //结果集按XML的数结构返回
                            if (null != dir)
                                dt = ((Dictionary<String, Object>)dir)[ToolsLibrary.SystemKey.xml_resp_resultlist] as DataTable;
                        }
                    }
                    else
                    {
                        Logger.wirte(MsgType.Error, "请求失败！--" + _szErrInfo);
                    }
                }
                else
                {
                    Logger.wirte(MsgType.Error, "请求失败,请求数据为空！--"+msgid.ToString());
                }
                return dt;
            }
            catch (Exception e)
            {
               // Any exception during packing, posting or unpacking is logged with the message id
               // and turned into a null result, the same as the other failure paths.
               Logger.wirte(MsgType.Error,"请求失败！--"+msgid.ToString()+"--"+e.ToString());
               return null;
            }
        }
    }
}
