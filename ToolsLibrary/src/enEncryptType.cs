namespace ToolsLibrary
{
    /// <summary>
    /// 是否加密
    /// </summary>
    public enum enEncryptType
    {
        //不加密
        Unencrypted = 0,
        //加密
        Encrypt = 1,
    }
}
