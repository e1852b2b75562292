namespace ToolsLibrary
{
    /// <summary>
    /// 委托回调方式
    /// </summary>
    public delegate void ActionEvent();
    
}
