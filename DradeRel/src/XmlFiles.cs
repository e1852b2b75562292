/*
 * Loads an XML file on construction and offers XPath lookups that return the first matching node,
 * its trimmed text, or its child nodes.
 */
using System;
using System.Xml;

namespace DradeRel
{
    public class XmlFiles : XmlDocument
    {
        private string _xmlFileName;

        public string XmlFileName
        {
            get { return _xmlFileName; }
            set { _xmlFileName = value; }
        }

        /// <summary>
        /// Load throws if the file is missing or is not well-formed XML.
        /// </summary>
        public XmlFiles(string xmlFile)
        {
            XmlFileName = xmlFile;
            // With no resolver set, external references such as a DTD are not fetched while
            // loading.
            XmlResolver = null;
            Load(xmlFile);
        }

        public XmlNode FindNode(string xPath)
        {
            XmlNode node = this.SelectSingleNode(xPath);
            return node;

        }
        public string GetNodeValue(string xPath)
        {
            XmlNode node = this.SelectSingleNode(xPath);
            if (node == null)
            {
                return string.Empty;
            }
            // Strips spaces, carriage returns, newlines and slashes from both ends only, so "/a
            // b/\n" becomes "a b".
            return node.InnerText.Trim(new char[4] { ' ', '\r', '/', '\n' });
        }

        public XmlNodeList GetNodeList(string xPath)
        {
            XmlNodeList ls = null;
            XmlNode node = this.SelectSingleNode(xPath);
            // Returns null, not an empty list, when nothing matches.
            if (node != null)
            {
                ls = node.ChildNodes;
            }
            return ls;
        }

    }
}
