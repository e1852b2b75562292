/*
 * Carries five long paging fields, and Copy returns a new instance with the same values; nothing
 * is checked or derived, so any consistency among them depends on whoever sets them.
 */
using System.Xml.Serialization;

namespace ToolsLibrary
{
    #region DataPageInfo

    public class DataPageInfo
    {
        public long m_lTotalNum;
        public long m_lCurPage;
        public long m_lTotalPages;
        public long m_lSelfSize;
        public long m_lPageSize;

        public DataPageInfo Copy()
        {
            DataPageInfo data = new DataPageInfo();
            data.m_lTotalNum = this.m_lTotalNum;
            data.m_lCurPage = this.m_lCurPage;
            data.m_lTotalPages = this.m_lTotalPages;
            data.m_lSelfSize = this.m_lSelfSize;
            data.m_lPageSize = this.m_lPageSize;

            return data;
        }
    }
    #endregion
}
