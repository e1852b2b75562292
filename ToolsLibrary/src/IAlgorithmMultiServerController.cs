namespace ToolsLibrary
{
	/// <summary>
	/// 利用后台多线程算法，对指定的部分服务，不阻塞客户端的建立的运算
	/// </summary>
	public interface IAlgorithmMultiServerController
	{
		/// <summary>
		/// 指定后台线程运行的方法
		/// </summary>
		void Algorithm();
		// 供外部调用的算法运行停止远程通讯的方法
		void RegistrationAction(ActionEvent e);
	}
}
