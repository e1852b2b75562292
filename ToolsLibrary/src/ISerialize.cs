namespace ToolsLibrary
{
    /// <summary>
    /// 序列化，反序列化接口
    /// </summary>
    public interface ISerialize
    {
        #region 序列化，反序列化接口
        /// <summary>
        /// 序列化函数
        /// </summary>
        /// <param name="ar"></param>
        void Serialize(IArchive ar);
        /// <summary>
        /// 反序列化函数
        /// </summary>
        /// <param name="ar"></param>
        void DeSerialize(IArchive ar);
        #endregion
    }
}
