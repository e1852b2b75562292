/*
 * Converts strings to int and bool with TryParse, giving 0 or false instead of throwing.
 */
using System;

namespace ToolsLibrary
{
    /// <summary>
    /// 类型转换工具
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// 字符串转整数，空值或无法转换时为0
        /// </summary>
        public static int StrToInt(string szValue)
        {
            int iValue;
            return Int32.TryParse(szValue, out iValue) ? iValue : 0;
        }

        /// <summary>
        /// 字符串转布尔值，空值或无法转换时为false
        /// </summary>
        public static bool StrToBool(string szValue)
        {
            bool bValue;
            // Case and surrounding spaces are ignored, so " True " gives true, while "1" gives
            // false.
            return Boolean.TryParse(szValue, out bValue) && bValue;
        }
    }
}
