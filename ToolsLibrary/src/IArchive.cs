namespace ToolsLibrary
{
    /// <summary>
    /// 序列化接口
    /// </summary>
    public  interface  IArchive
    {
        /// <summary>
        ///保存
        /// </summary>
        /// <param name="val"></param>
        void Save(object val);
        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        object Load(string type);
    }
}
