namespace ToolsLibrary
{
    /// <summary>
    /// 下拉框项：Key为值，Value为显示文本
    /// </summary>
    public class CBListItem
    {
        public CBListItem(string szKey, string szValue)
        {
            Key = szKey;
            Value = szValue;
        }

        public string Key { get; private set; }

        public string Value { get; private set; }

        public override string ToString()
        {
            return Value;
        }
    }
}
