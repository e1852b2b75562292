/*
 * Wraps an XmlDocument used both to build TPME requests and to read replies. The constructor that
 * takes an encoding and a root starts an empty document. InserNode_Attribute and
 * InserNodes_InnerText fill it by slash-separated paths from the root, creating missing elements
 * on the way, and GetXmlString serializes the result. The string constructor parses a reply, which
 * GetRespHeadInfo, GetNodes_Dir, GetNodes_Table and GetPageInfo read. These four readers catch and
 * log their own exceptions and return a default, empty or null result rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using ToolsLibrary;
using System.Data;

namespace BizComm
{
    class XmlData
    {
        /// <summary>
        /// The document every instance method works on, except that GetNodes_Table reads the
        /// document passed to it.
        /// </summary>
        private XmlDocument m_oDocumentData = null;

        public XmlDocument XmlDocumentData
        {
            get { return m_oDocumentData; }
        }

        /// <summary>
        /// 构造XML格式，用以发送TPME
        /// </summary>
        /// <param name="encode"></param>
        /// <param name="root"></param>
        public XmlData(Encoding encode, string root)
        {
            m_oDocumentData = new XmlDocument();
            // The declaration names the encoding by its BodyName, such as "utf-8" for UTF-8, and
            // the root starts with no attributes or children.
            m_oDocumentData.LoadXml(string.Format("<?xml version=\"1.0\" encoding=\"{0}\" ?><{1}></{1}>", encode.BodyName, root));
        }

        /// <summary>
        /// LoadXml throws for text that is not well-formed XML; this constructor does not catch it,
        /// so the caller's handler must.
        /// </summary>
        public XmlData(string xml)
        {
            m_oDocumentData = new XmlDocument();
            m_oDocumentData.LoadXml(xml);
        }

        public string GetXmlString()
        {
            // The document's InnerXml includes the XML declaration as well as the root element.
            return m_oDocumentData.InnerXml;
        }

        /// <summary>
        /// 在XML中的指定路径插入多个属性
        /// 最底层节点为路径根节点,不存在则创建,属性也是
        /// </summary>
        /// <param name="path">插入节点属性的XML路径-节点路径必须是绝对路径</param>
        /// <param name="attribute">属性名-属性值</param>
        public void InserNode_Attribute(string path, Dictionary<string, string> attribute)
        {
            // Paths are matched from the document node, so the first segment must be the root's
            // name. Example: "TPME/REQ" finds TPME and finds no REQ. It creates REQ under TPME,
            // then sets the attributes on TPME/REQ.
            path = path.Trim('/');
            if (path != null && path.Length > 0)
            {
                string[] pl = path.Split('/');
                if (pl.Length > 0)
                {
                    string nodepath = "";
                    foreach (string name in pl)
                    {
                        XmlNode node = m_oDocumentData.SelectSingleNode(nodepath + name);
                        if (node == null)
                        {
                            XmlElement child = m_oDocumentData.CreateElement(name);
                            if (!string.IsNullOrEmpty(nodepath) && nodepath.Trim('/').Length > 0)
                            {
                                m_oDocumentData.SelectSingleNode(nodepath.Trim('/')).AppendChild(child);
                            }
                            else
                            {
                                m_oDocumentData.DocumentElement.AppendChild(child);
                            }
                        }
                        nodepath += name;
                        nodepath += "/";
                    }
                }
                XmlNode rootnode = m_oDocumentData.SelectSingleNode(path);
                if (rootnode != null)
                {
                    XmlElement xe = (XmlElement)rootnode;
                    if (attribute != null)
                    {
                        foreach (string key in attribute.Keys)
                        {
                            // An attribute that already has a non-empty value is overwritten in
                            // place; a missing or empty one is set with SetAttribute, so either
                            // way it ends holding the new value.
                            string retvalue = xe.GetAttribute(key);
                            if(retvalue != null && retvalue.Length > 0)
                            {
                                xe.Attributes[key].Value = attribute[key];
                            }
                            else
                            {
                                xe.SetAttribute(key, attribute[key]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds or updates one child per key under path, with the value's ToString() as its text.
        /// An existing child of that name has its text replaced rather than getting a duplicate; if
        /// there are several, only the first is changed. A null or empty dictionary changes
        /// nothing. Keys must be valid XML element names, since CreateElement throws otherwise.
        /// </summary>
        public void InserNodes_InnerText(string path, Dictionary<string, object> newnodes)
        {
            if (newnodes != null && newnodes.Count > 0)
            {
                path = path.Trim('/');
                if (path != null && path.Length > 0)
                {
                    string[] pl = path.Split('/');
                    if (pl.Length > 0)
                    {
                        string nodepath = "";
                        foreach (string name in pl)
                        {
                            XmlNode node = m_oDocumentData.SelectSingleNode(nodepath + name);
                            if (node == null)
                            {
                                XmlElement child = m_oDocumentData.CreateElement(name);
                                m_oDocumentData.SelectSingleNode(nodepath.Trim('/')).AppendChild(child);
                            }
                            nodepath += name;
                            nodepath += "/";
                        }
                    }
                    foreach (string key in newnodes.Keys)
                    {
                        string searchpath = string.Format("{0}/{1}", path, key);
                        XmlNode node = m_oDocumentData.SelectSingleNode(searchpath);
                        if (node == null)
                        {
                            XmlElement xe = m_oDocumentData.CreateElement(key);
                            xe.InnerText = newnodes[key].ToString();
                            m_oDocumentData.SelectSingleNode(path).AppendChild(xe);
                        }
                        else
                        {
                            node.InnerText = newnodes[key].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 解析返回协议头信息
        /// </summary>
        /// <param name="path"></param>
        /// <param name="retcodekey"></param>
        /// <param name="errmessagekey"></param>
        /// <returns></returns>
        public ServiceMsgHead GetRespHeadInfo(string path, string retcodekey, string errmessagekey,string name)
        {
            ServiceMsgHead msgheader = new ServiceMsgHead();
            try
            {
                // Reads three attributes of the element at path. A return code that is missing or
                // not a whole number becomes -1, and then the message attribute is not read; the
                // name attribute is read in both cases. When the element is absent, the header is
                // returned as constructed.
                XmlNode retnode = m_oDocumentData.SelectSingleNode(path);
                if (retnode != null)
                {
                    XmlElement retelement = (XmlElement)retnode;
                    string retvalue = retelement.GetAttribute(retcodekey);
                    long num = -1;
                    if (!long.TryParse(retvalue, out num))
                    {
                        msgheader.RetCode = -1;
                    }
                    else
                    {
                        msgheader.RetCode = num;
                        msgheader.RetMessage = retelement.GetAttribute(errmessagekey);
                    }
                    msgheader.MsgName = retelement.GetAttribute(name);
                }

            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Information, ex.Message);
            }
            return msgheader;
        }

        /// <summary>
        /// 解析前置协议节点数据
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public MyDictionary<string, object> GetNodes_Dir(string path)
        {
            // Maps each direct child of the element at path to its inner text, so a child with
            // nested elements becomes their joined text. A missing element gives an empty
            // dictionary, and an exception returns the entries added so far.
            MyDictionary<string, object> mydic = new MyDictionary<string, object>();
            try
            {
                XmlNode node = m_oDocumentData.SelectSingleNode(path);
                if (node != null && node.ChildNodes != null)
                {
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        mydic.Add(child.Name, child.InnerText);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Information, ex.Message);
            }
            return mydic;
        }

        /// <summary>  
        /// xml节点转datatable  
        /// </summary>  
        /// <param name="path"></param>  
        /// <param name="xmldoc"></param>  
        /// <returns></returns>  
        public DataTable GetNodes_Table(string path,XmlDocument xmldoc)
        {
            // Each child of the element at path that has children becomes one row, and the first
            // such row fixes the columns by its child names, all typed Object. Later rows fill
            // columns by position, not by name. A row with more values than there are columns
            // throws, and the whole result becomes null. A missing element gives an empty table,
            // not null.
            DataTable table = null;
            try
            {
                table = new DataTable();
                //节点和数据访问的游标  
                XmlNode jsonNode = xmldoc.SelectSingleNode(path);
                if (jsonNode != null && jsonNode.ChildNodes != null)
                {
                    foreach (XmlNode rownode in jsonNode.ChildNodes)
                    {
                        if (rownode.ChildNodes != null && rownode.ChildNodes.Count > 0)
                        {
                            //创建列，第一行数据创建列  
                            if (table.Columns.Count <= 0)
                            {
                                foreach (XmlNode xmlc in rownode.ChildNodes)
                                {
                                    table.Columns.Add(xmlc.Name,typeof(Object));
                                }
                            }
                            //创建行数   
                            List<Object> lst = new List<object>();
                            foreach (XmlNode colNode in rownode.ChildNodes)
                            {
                                //如果子集还有子集，继续调用按当前节点解析方法  
                                if (colNode.HasChildNodes)
                                {
                                    XmlDocument childxmldoc = new XmlDocument();
                                    if (colNode.ChildNodes.Count == 1)
                                    {
                                        if (colNode.ChildNodes[0].HasChildNodes)
                                        {
                                            childxmldoc.LoadXml(colNode.OuterXml);
                                            DataTable childTable = GetNodes_Table(string.Format("{0}",colNode.Name), childxmldoc);
                                            lst.Add(childTable);
                                        }
                                        else
                                        {
                                            lst.Add(colNode.InnerText);
                                        }
                                    }
                                    else if (colNode.ChildNodes.Count > 1)
                                    {
                                        childxmldoc.LoadXml(colNode.OuterXml);
                                        DataTable childTable = GetNodes_Table(string.Format("{0}", colNode.Name), childxmldoc);
                                        lst.Add(childTable);
                                    }
                                }
                                else
                                {
                                    lst.Add(colNode.InnerText);
                                }
                            }
                            table.Rows.Add(lst.ToArray());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception discards the partly built table and returns null, which
                // TransServiceToUi treats as having no RESULTLIST.
                table = null;
                Logger.wirte(MsgType.Information, ex.Message);
            }
            return table;
        }

        /// <summary>
        /// Reads the inner text of the element at path as a whole-number total. Text that does not
        /// parse gives 0, a missing element leaves the object as constructed, and an exception
        /// returns null.
        /// </summary>
        public DataPageInfo GetPageInfo(string path)
        {
            DataPageInfo pageinfo = new DataPageInfo();
            try
            {
                XmlNode retnode = m_oDocumentData.SelectSingleNode(path);
                if (retnode != null)
                {
                    long allnumber = 0;
                    if (!long.TryParse(retnode.InnerText, out allnumber))
                    {
                        allnumber = 0;
                    }
                    pageinfo.m_lTotalNum = allnumber;
                }
                
            }
            catch (Exception ex)
            {
                pageinfo = null;
                Logger.wirte(MsgType.Information, ex.Message);
            }
            return pageinfo;
        }
    }
}
