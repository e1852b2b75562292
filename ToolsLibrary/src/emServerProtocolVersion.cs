/*
 * Lists protocol versions as rising integers, with Protocol_Null at -1 below them all.
 */
namespace ToolsLibrary
{
	/// <summary>
	/// 通信协议的版本枚举变量
	/// </summary>
	public enum emServerProtocolVersion
	{
		//空
		Protocol_Null	  = -1,
		/// <summary>
		/// Values count releases from 1 and do not encode the version digits.
		/// </summary>
		Protocol_2_0      = 1,
		Protocol_2_6      = 2,
		Protocol_2_6_6    = 3,
		Protocol_2_6_8    = 4,
        Protocol_2_7_0    = 5,
        Protocol_2_7_1    = 6,  //主要加入出金的发送验证码
        Protocol_2_7_2    = 7,  //主要加入报表查询客户转指定仓单功能
        Protocol_2_7_3    = 8
	}
}
