/*
 * Holds the connection settings for six remote services (message, report, money, actuals exchange,
 * AE report and trade) and builds each service's full URL. For each service, an Init method stores
 * a path, a selected link id and a list of ServiceLink entries. The matching *_FullUrl getter then
 * finds the link whose m_iId equals the selected id and formats scheme, host, port and path
 * according to m_enRunModeType. The selection setters empty a private URL string; each getter
 * returns its own private URL string unchanged when it is non-empty, and builds a URL only when it
 * is empty. Copy produces a new ServiceEnvrionment whose link lists are filled with
 * ServiceLink.Copy results, and ServiceLink holds one host with a plain port and a safe port.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ToolsLibrary
{
    #region 服务环境
    /// <summary>
    /// 服务环境
    /// </summary>
    public class ServiceEnvrionment
    {
        /// <summary>
        /// 服务环境的唯一标示
        /// </summary>
        public string m_szServiceKey = string.Empty;

        /// <summary>
        /// 服务环境的名称
        /// </summary>
        public string m_szServiceName = string.Empty;

        /// <summary>
        /// 运行的模式：不安全连接模式|安全连接模式
        /// </summary>
        public RunMode m_enRunModeType;

        /// <summary>
        /// 字符编码
        /// </summary>
        public Encoding m_oServiceEncoding = Encoding.UTF8;

        #region 信息服务配置变量

        /// <summary>
        /// 信息服务的路径
        /// 默认：Axis2/services/PMES/messageProxy/messageProcess
        /// </summary>
        public string m_szMessagePath = string.Empty;

        /// <summary>
        /// 当前选中的信息服务的链接编号
        /// </summary>
        private int m_iMessageCurSelLinkId = -1; //当前选中的信息服务的链接编号
        /// <summary>
        /// 可选择使用的信息服务的链接
        /// </summary>
        public List<ServiceLink> m_oMessageLinksList = new List<ServiceLink>();

        #endregion

        #region 报表服务配置变量

        /// <summary>
        /// 报表服务的路径
        /// 默认：Axis2/services/PMES/reportProxy/reportProcess
        /// </summary>
        public string m_szReportPath = string.Empty;

        /// <summary>
        /// 当前选中的报表服务的链接编号
        /// </summary>
        private int m_iReportCurSelLinkId = -1; //当前选中的报表服务的链接编号
        /// <summary>
        /// 可选择使用的报表服务的链接
        /// </summary>
        public List<ServiceLink> m_oReportLinksList = new List<ServiceLink>();

        #endregion

        #region 财务服务配置变量

        /// <summary>
        /// 财务服务的路径
        /// 默认：Axis2/services/PMES/capitalProxy/capitalProcess
        /// </summary>
        public string m_szMoneyPath = string.Empty;

        /// <summary>
        /// 当前选中的财务服务的链接编号
        /// </summary>
        private int m_iMoneyCurSelLinkId = -1; //当前选中的财务服务的链接编号
        /// <summary>
        /// 可选择使用的财务服务的链接
        /// </summary>
        public List<ServiceLink> m_oMoneyLinksList = new List<ServiceLink>();

        #endregion

        #region 认申购

        /// <summary>
        /// 认申购服务链接列表
        /// </summary>
        public List<ServiceLink> m_oActualsExchangeLinksList = new List<ServiceLink>();

        /// <summary>
        /// 默认：Axis2/services/PMES/revokeMarketManagentService
        /// </summary>
        public string m_szActualsExchangePath = string.Empty;

        /// <summary>
        /// 认申购服务的完整访问地址
        /// </summary>
        private string m_szActualsExchange_FullUrl = string.Empty;
        /// <summary>
        /// Selected id for the actuals-exchange list, -1 until the Init method or setter assigns
        /// one; ServiceLink.m_iId also defaults to -1, so a link whose id was never set matches
        /// this default.
        /// </summary>
        private int m_iActualsExchangeCurSelLinkId = -1;    //当前选中的认申购服务的链接编号

        #endregion

        #region 认申购报表

        /// <summary>
        /// 认申购报表服务链接列表
        /// </summary>
        public List<ServiceLink> m_oAEReportLinksList = new List<ServiceLink>();

        /// <summary>
        /// 默认：Axis2/services/PMES/rAEReportProxy/reportProcess
        /// </summary>
        public string m_szAEReportPath = string.Empty;

        /// <summary>
        /// 认申购报表服务的完整访问地址
        /// </summary>
        private string m_szAEReport_FullUrl = string.Empty;
        /// <summary>
        /// Selected id for the AE report list, with the same -1 default as the other selections.
        /// </summary>
        private int m_iAEReportCurSelLinkId = -1;    //当前选中的认申购报表服务的链接编号

        #endregion

        #region 交易配置地址变量

        /// <summary>
        /// 交易服务的路径
        /// 默认：Axis2/services/PMES/tradeProxy/tradeProcess
        /// </summary>
        public string m_szTradePath = string.Empty;

        /// <summary>
        /// 当前选中的交易服务的链接编号
        /// </summary>
        private int m_iTradeCurSelLinkId = -1; //当前选中的交易服务的链接编号

        /// <summary>
        /// 可选择使用的交易服务的链接
        /// </summary>
        public List<ServiceLink> m_oTradeLinksList = new List<ServiceLink>();

        #endregion

        #region 信息服务地址

        /// <summary>
        /// 初始化消息配置
        /// </summary>
        /// <param name="path">服务路径</param>
        /// <param name="sellink">选择的链接ID</param>
        /// <param name="linklist">可选的链接列表</param>
        public void InitMessageLinks(string path, int sellink, List<ServiceLink> linklist)
        {
            // The path may carry leading or trailing slashes; Message_FullUrl trims '/' from both
            // ends when it formats the URL.
            m_szMessagePath = path;
            // Assigned through the property rather than the field, so the setter also empties
            // m_szMessage_FullUrl and the next read of Message_FullUrl builds from the new
            // selection.
            MessageCurSelLinkId = sellink;
            // The caller's list object itself is stored, not a copy, so later additions the caller
            // makes to that list change which links the getter can find.
            m_oMessageLinksList = linklist;
        }

        /// <summary>
        /// 设置当前选中的信息服务的链接编号
        /// </summary>
        public int MessageCurSelLinkId
        {
            // Assigning any value, even the current one, empties the stored full URL before the id
            // is stored.
            set
            {
                m_szMessage_FullUrl = string.Empty;
                m_iMessageCurSelLinkId = value;
            }
            get
            {
                return m_iMessageCurSelLinkId;
            }
        }

        /// <summary>
        /// Message_FullUrl returns this string instead of building a URL whenever it is non-empty;
        /// the selection setters empty it and Copy carries it across from another instance.
        /// </summary>
        private string m_szMessage_FullUrl = string.Empty;

        /// <summary>
        /// 完整的消息访问地址
        /// </summary>
        public string Message_FullUrl
        {
            get
            {
                string url = m_szMessage_FullUrl;
                // A URL is built from the link list only when the stored string is null or empty.
                if (string.IsNullOrEmpty(url))
                {
                    // Linear scan in list order; only the first link whose m_iId equals the
                    // selected id is used, and if none matches the result stays empty.
                    foreach (ServiceLink link in m_oMessageLinksList)
                    {
                        if (link.m_iId == MessageCurSelLinkId)
                        {
                            if (m_enRunModeType == RunMode.Safe)
                            {
                                url = string.Format("https://{0}:{1}/{2}", link.m_szUrl, link.m_iSafePort, m_szMessagePath.Trim(new char[] { '/' }));
                            }
                            else if (m_enRunModeType == RunMode.Unsafe)
                            {
                                url = string.Format("http://{0}:{1}/{2}", link.m_szUrl, link.m_iPort, m_szMessagePath.Trim(new char[] { '/' }));
                            }
                            // For a matched link in a RunMode other than Safe or Unsafe, url stays
                            // empty, and the loop still stops at this first match.
                            break;
                        }
                    }
                }
                // The built URL is not written back to m_szMessage_FullUrl, so every read while
                // that field is empty repeats the scan.
                return url;
            }
        }

        #endregion

        #region 报表服务地址

        /// <summary>
        /// 初始化报表配置
        /// </summary>
        /// <param name="path">服务路径</param>
        /// <param name="sellink">选择的链接ID</param>
        /// <param name="linklist">可选的链接列表</param>
        public void InitReportLinks(string path, int sellink, List<ServiceLink> linklist)
        {
            m_szReportPath = path;
            // Through the setter, so m_szReport_FullUrl is emptied before the new id is stored.
            ReportCurSelLinkId = sellink;
            // Stored by reference, as in InitMessageLinks.
            m_oReportLinksList = linklist;
        }

        /// <summary>
        /// 设置当前选中的报表服务的链接编号
        /// </summary>
        public int ReportCurSelLinkId
        {
            set
            {
                m_szReport_FullUrl = string.Empty;
                m_iReportCurSelLinkId = value;
            }
            get
            {
                return m_iReportCurSelLinkId;
            }
        }

        /// <summary>
        /// Report_FullUrl reads this first and returns it unchanged when it is non-empty;
        /// ReportCurSelLinkId's setter empties it.
        /// </summary>
        private string m_szReport_FullUrl = string.Empty;

        /// <summary>
        /// 完整的报表访问地址
        /// </summary>
        public string Report_FullUrl
        {
            get
            {
                string url = m_szReport_FullUrl;
                if (string.IsNullOrEmpty(url))
                {
                    // The first link with a matching m_iId wins; if no link matches, the empty
                    // string is returned.
                    foreach (ServiceLink link in m_oReportLinksList)
                    {
                        if (link.m_iId == ReportCurSelLinkId)
                        {
                            if (m_enRunModeType == RunMode.Safe)
                            {
                                url = string.Format("https://{0}:{1}/{2}", link.m_szUrl.Trim(new char[] { '/' }), link.m_iSafePort, m_szReportPath.Trim(new char[] { '/' }));
                            }
                            else if (m_enRunModeType == RunMode.Unsafe)
                            {
                                url = string.Format("http://{0}:{1}/{2}", link.m_szUrl.Trim(new char[] { '/' }), link.m_iPort, m_szReportPath.Trim(new char[] { '/' }));
                            }
                            break;
                        }
                    }
                }
                // The result is not stored, so it is recomputed on each call while the stored
                // field is empty.
                return url;
            }
        }

        #endregion

        #region 财务服务地址

        /// <summary>
        /// Stores the money-service path, selection and list in the same way as InitMessageLinks;
        /// the selection goes through MoneyCurSelLinkId's setter and the list is kept by reference.
        /// </summary>
        public void InitMoneyLinks(string path, int sellink, List<ServiceLink> linklist)
        {
            m_szMoneyPath = path;
            MoneyCurSelLinkId = sellink;
            m_oMoneyLinksList = linklist;
        }

        /// <summary>
        /// 设置当前选中的财务服务的链接编号
        /// </summary>
        public int MoneyCurSelLinkId
        {
            set
            {
                m_szMessage_FullUrl = string.Empty;
                m_iMoneyCurSelLinkId = value;
            }
            get
            {
                return m_iMoneyCurSelLinkId;
            }
        }

        /// <summary>
        /// Money_FullUrl reads this first; it builds a URL from m_oMoneyLinksList only while this
        /// string is empty.
        /// </summary>
        private string m_szMoney_FullUrl = string.Empty;

        /// <summary>
        /// 完整的财务访问地址
        /// </summary>
        public string Money_FullUrl
        {
            get
            {
                string url = m_szMoney_FullUrl;
                if (string.IsNullOrEmpty(url))
                {
                    // Same lookup as Report_FullUrl: host and path are both trimmed of '/', the
                    // first id match is used, and the result is empty when nothing matches or the
                    // run mode is neither Safe nor Unsafe.
                    foreach (ServiceLink link in m_oMoneyLinksList)
                    {
                        if (link.m_iId == MoneyCurSelLinkId)
                        {
                            if (m_enRunModeType == RunMode.Safe)
                            {
                                url = string.Format("https://{0}:{1}/{2}", link.m_szUrl.Trim(new char[] { '/' }), link.m_iSafePort, m_szMoneyPath.Trim(new char[] { '/' }));
                            }
                            else if (m_enRunModeType == RunMode.Unsafe)
                            {
                                url = string.Format("http://{0}:{1}/{2}", link.m_szUrl.Trim(new char[] { '/' }), link.m_iPort, m_szMoneyPath.Trim(new char[] { '/' }));
                            }
                            break;
                        }
                    }
                }
                return url;
            }
        }
        #endregion

        #region 认申购服务地址

        /// <summary>
        /// 初始化认申购配置
        /// </summary>
        /// <param name="path">服务路径</param>
        /// <param name="sellink">选择的链接ID</param>
        /// <param name="linklist">可选的链接列表</param>
        public void InitActualsExchangeLinks(string path, int sellink, List<ServiceLink> linklist)
        {
            m_szActualsExchangePath = path;
            // The setter empties m_szActualsExchange_FullUrl, so the next getter call builds the
            // URL again.
            ActualsExchangeCurSelLinkId = sellink;
            // The list is kept by reference, not copied.
            m_oActualsExchangeLinksList = linklist;
        }

        /// <summary>
        /// 设置当前选中的认申购服务的链接编号
        /// </summary>
        public int ActualsExchangeCurSelLinkId
        {
            set
            {
                m_szActualsExchange_FullUrl = string.Empty;
                m_iActualsExchangeCurSelLinkId = value;
            }
            get
            {
                return m_iActualsExchangeCurSelLinkId;
            }
        }

        /// <summary>
        /// 完整认申购访问地址
        /// </summary>
        public string ActualsExchange_FullUrl
        {
            get
            {
                string url = m_szActualsExchange_FullUrl;
                if (string.IsNullOrEmpty(url))
                {
                    // Example: with selected id 2 and links of ids 1 and 2, the second link is
                    // used; if two links share an id, the earlier one in the list is taken.
                    foreach (ServiceLink link in m_oActualsExchangeLinksList)
                    {
                        if (link.m_iId == ActualsExchangeCurSelLinkId)
                        {
                            if (m_enRunModeType == RunMode.Safe)
                            {
                                url = string.Format("https://{0}:{1}/{2}", link.m_szUrl.Trim(new char[] { '/' }), link.m_iSafePort, m_szActualsExchangePath.Trim(new char[] { '/' }));
                            }
                            else if (m_enRunModeType == RunMode.Unsafe)
                            {
                                url = string.Format("http://{0}:{1}/{2}", link.m_szUrl.Trim(new char[] { '/' }), link.m_iPort, m_szActualsExchangePath.Trim(new char[] { '/' }));
                            }
                            break;
                        }
                    }
                }
                return url;
            }
        }

        #endregion

        #region 认申购报表服务地址

        /// <summary>
        /// 初始化认申购报表配置
        /// </summary>
        /// <param name="path">服务路径</param>
        /// <param name="sellink">选择的链接ID</param>
        /// <param name="linklist">可选的链接列表</param>
        public void InitAEReportLinks(string path, int sellink, List<ServiceLink> linklist)
        {
            m_szAEReportPath = path;
            // The setter empties m_szAEReport_FullUrl before the new id is stored.
            AEReportCurSelLinkId = sellink;
            m_oAEReportLinksList = linklist;
        }

        /// <summary>
        /// 设置当前选中的认申购报表服务的链接编号
        /// </summary>
        public int AEReportCurSelLinkId
        {
            set
            {
                m_szAEReport_FullUrl = string.Empty;
                m_iAEReportCurSelLinkId = value;
            }
            get
            {
                return m_iAEReportCurSelLinkId;
            }
        }

        /// <summary>
        /// 完整认申购服务报表访问地址
        /// </summary>
        public string AEReport_FullUrl
        {
            get
            {
                string url = m_szAEReport_FullUrl;
                if (string.IsNullOrEmpty(url))
                {
                    // Same matching and trimming rules as ActualsExchange_FullUrl, applied to
                    // m_oAEReportLinksList and m_szAEReportPath.
                    foreach (ServiceLink link in m_oAEReportLinksList)
                    {
                        if (link.m_iId == AEReportCurSelLinkId)
                        {
                            if (m_enRunModeType == RunMode.Safe)
                            {
                                url = string.Format("https://{0}:{1}/{2}", link.m_szUrl.Trim(new char[] { '/' }), link.m_iSafePort, m_szAEReportPath.Trim(new char[] { '/' }));
                            }
                            else if (m_enRunModeType == RunMode.Unsafe)
                            {
                                url = string.Format("http://{0}:{1}/{2}", link.m_szUrl.Trim(new char[] { '/' }), link.m_iPort, m_szAEReportPath.Trim(new char[] { '/' }));
                            }
                            break;
                        }
                    }
                }
                return url;
            }
        }

        #endregion

        #region 交易服务地址

        /// <summary>
        /// 初始化交易配置
        /// </summary>
        /// <param name="path">服务路径</param>
        /// <param name="sellink">选择的链接ID</param>
        /// <param name="linklist">可选的链接列表</param>
        public void InitTradeLinks(string path, int sellink, List<ServiceLink> linklist)
        {
            m_szTradePath = path;
            // The setter empties m_szTrade_FullUrl, so Trade_FullUrl is rebuilt from the new
            // selection.
            TradeCurSelLinkId = sellink;
            m_oTradeLinksList = linklist;
        }

        /// <summary>
        /// 设置当前选中的交易服务的链接编号
        /// </summary>
        public int TradeCurSelLinkId
        {
            set
            {
                m_szTrade_FullUrl = string.Empty;
                m_iTradeCurSelLinkId = value;
            }
            get
            {
                return m_iTradeCurSelLinkId;
            }
        }

        /// <summary>
        /// Trade_FullUrl returns this string unchanged when it is non-empty, and builds from
        /// m_oTradeLinksList otherwise.
        /// </summary>
        private string m_szTrade_FullUrl = string.Empty;

        /// <summary>
        /// 完整的交易访问地址
        /// </summary>
        public string Trade_FullUrl
        {
            get
            {
                string url = m_szTrade_FullUrl;
                if (string.IsNullOrEmpty(url))
                {
                    foreach (ServiceLink link in m_oTradeLinksList)
                    {
                        if (link.m_iId == TradeCurSelLinkId)
                        {
                            if (m_enRunModeType == RunMode.Safe)
                            {
                                // As in Message_FullUrl, the host is inserted without trimming
                                // while the path is trimmed of '/' at both ends.
                                url = string.Format("https://{0}:{1}/{2}", link.m_szUrl, link.m_iSafePort, m_szTradePath.Trim(new char[] { '/' }));
                            }
                            else if (m_enRunModeType == RunMode.Unsafe)
                            {
                                url = string.Format("http://{0}:{1}/{2}", link.m_szUrl, link.m_iPort, m_szTradePath.Trim(new char[] { '/' }));
                            }
                            break;
                        }
                    }
                }
                return url;
            }
        }

        #endregion

        /// <summary>
        /// 深COPY
        /// </summary>
        /// <returns></returns>
        public ServiceEnvrionment Copy()
        {
            // The new instance starts with its own empty lists from the field initializers, and
            // the loops below fill them.
            ServiceEnvrionment oCopyData = new ServiceEnvrionment();

            oCopyData.m_szServiceKey = this.m_szServiceKey;
            oCopyData.m_szServiceName = this.m_szServiceName;

            oCopyData.m_szMessagePath = this.m_szMessagePath;
            oCopyData.m_szReportPath = this.m_szReportPath;
            oCopyData.m_szMoneyPath = this.m_szMoneyPath;
            oCopyData.m_szActualsExchangePath = this.m_szActualsExchangePath;
            oCopyData.m_szAEReportPath = this.m_szAEReportPath;
            oCopyData.m_szTradePath = this.m_szTradePath;

            // Private fields are written directly rather than through the selection setters, so
            // the stored full URL strings copied further down are not emptied again.
            oCopyData.m_iMessageCurSelLinkId = this.m_iMessageCurSelLinkId;
            oCopyData.m_iReportCurSelLinkId = this.m_iReportCurSelLinkId;
            oCopyData.m_iMoneyCurSelLinkId = this.m_iMoneyCurSelLinkId;
            oCopyData.m_iActualsExchangeCurSelLinkId = this.m_iActualsExchangeCurSelLinkId;
            oCopyData.m_iAEReportCurSelLinkId = this.m_iAEReportCurSelLinkId;
            oCopyData.m_iTradeCurSelLinkId = this.m_iTradeCurSelLinkId;

            oCopyData.m_enRunModeType = this.m_enRunModeType;
            // The Encoding instance is shared by reference, not duplicated.
            oCopyData.m_oServiceEncoding = this.m_oServiceEncoding;

            oCopyData.m_szMessage_FullUrl = this.m_szMessage_FullUrl;
            oCopyData.m_szReport_FullUrl = this.m_szReport_FullUrl;
            oCopyData.m_szMoney_FullUrl = this.m_szMoney_FullUrl;
            oCopyData.m_szActualsExchange_FullUrl = this.m_szActualsExchange_FullUrl;
            oCopyData.m_szAEReport_FullUrl = this.m_szAEReport_FullUrl;
            oCopyData.m_szTrade_FullUrl = this.m_szTrade_FullUrl;

            #region COPY LIST-1

            // Each link is duplicated with ServiceLink.Copy, so editing a copied link leaves the
            // source unchanged; if this list is null, as InitMessageLinks allows, foreach throws
            // NullReferenceException.
            foreach (ServiceLink link in this.m_oMessageLinksList)
            {
                oCopyData.m_oMessageLinksList.Add(link.Copy());
            }

            #endregion

            #region COPY LIST-2

            foreach (ServiceLink link in this.m_oReportLinksList)
            {
                oCopyData.m_oReportLinksList.Add(link.Copy());
            }

            #endregion

            #region COPY LIST-3

            foreach (ServiceLink link in this.m_oMoneyLinksList)
            {
                oCopyData.m_oMoneyLinksList.Add(link.Copy());
            }

            #endregion

            #region COPY LIST-4

            foreach (ServiceLink link in this.m_oActualsExchangeLinksList)
            {
                oCopyData.m_oActualsExchangeLinksList.Add(link.Copy());
            }

            #endregion

            #region COPY LIST-5

            foreach (ServiceLink link in this.m_oAEReportLinksList)
            {
                oCopyData.m_oAEReportLinksList.Add(link.Copy());
            }

            #endregion

            #region COPY LIST-6

            // List order is preserved in every copied list, so the getters' first-match rule picks
            // the same link in the copy as in the source.
            foreach (ServiceLink link in this.m_oTradeLinksList)
            {
                oCopyData.m_oTradeLinksList.Add(link.Copy());
            }

            #endregion

            return oCopyData;
        }
    }
    #endregion

    #region 服务链接
    /// <summary>
    /// 链接
    /// </summary>
    public class ServiceLink
    {
        /// <summary>
        /// ID
        /// </summary>
        public int m_iId = -1;

        /// <summary>
        /// 名称
        /// </summary>
        public string m_szName = "";

        /// <summary>
        /// 地址
        /// </summary>
        public string m_szUrl = string.Empty;

        /// <summary>
        /// 端口
        /// </summary>
        public int m_iPort;

        /// <summary>
        /// 安全端口
        /// </summary>
        public int m_iSafePort;

        /// <summary>
        /// Copies the five fields by value; the strings become shared references, and since .NET
        /// strings are immutable, no change made through the copy reaches the original.
        /// </summary>
        public ServiceLink Copy()
        {
            ServiceLink oCopyData = new ServiceLink();

            oCopyData.m_iId = m_iId;
            oCopyData.m_szName = m_szName;
            oCopyData.m_szUrl = m_szUrl;
            oCopyData.m_iPort = m_iPort;
            oCopyData.m_iSafePort = m_iSafePort;

            return oCopyData;
        }

    }
    #endregion
}
