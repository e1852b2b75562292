/*
 * Holds two longs and a double, and Copy returns a new instance with the same values;
 * CardInfo.Copy uses it to duplicate m_YanQiFeiList.
 */
using System.Xml.Serialization;

namespace ToolsLibrary
{
    /// <summary>
    /// 延期费
    /// </summary>
    public class YanQiFei
    {
        public long StepLow;
        public long StepValue;
        public double YanValue;

        public YanQiFei Copy()
        {
            YanQiFei oCopyData = new YanQiFei();

            oCopyData.StepLow = this.StepLow;
            oCopyData.StepValue = this.StepValue;
            oCopyData.YanValue = this.YanValue;

            return oCopyData;
        }
    }
}
