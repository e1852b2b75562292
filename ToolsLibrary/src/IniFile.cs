using System;
using System.Collections.Generic;
using System.IO;

namespace ToolsLibrary
{
    /// <summary>
    /// INI文件读取类
    /// </summary>
    public class IniFile
    {
        private readonly Dictionary<string, string> m_dirValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 读入INI文件
        /// </summary>
        public IniFile(string szPath)
        {
            string szSection = string.Empty;
            foreach (string szRawLine in File.ReadAllLines(szPath))
            {
                string szLine = szRawLine.Trim();
                if (szLine.Length == 0 || szLine[0] == ';' || szLine[0] == '#')
                {
                    continue;
                }
                if (szLine[0] == '[' && szLine[szLine.Length - 1] == ']')
                {
                    szSection = szLine.Substring(1, szLine.Length - 2).Trim();
                    continue;
                }
                int iIndex = szLine.IndexOf('=');
                if (iIndex > 0)
                {
                    m_dirValues[szSection + "\n" + szLine.Substring(0, iIndex).Trim()] = szLine.Substring(iIndex + 1).Trim();
                }
            }
        }

        /// <summary>
        /// 读取节点值，不存在时返回空串
        /// </summary>
        public string IniReadValue(string szSection, string szKey)
        {
            string szValue;
            return m_dirValues.TryGetValue(szSection + "\n" + szKey, out szValue) ? szValue : string.Empty;
        }
    }
}
