using System;

namespace ToolsLibrary
{
    /// <summary>
    /// 消息类型
    /// </summary>
    public enum enClientMessageType
    {
        /// <summary>
        /// The trailing comments count from 1, but the actual values start at 0 with Request.
        /// </summary>
        UnKnow = -1, //未知类型
        Request = 0, //1、请求
        RollbackRequest = 1, //2、回滚请求
        Success = 2, //3、处理成功
        UnSuccess = 3, //4、处理失败
        OverTime = 4, //5、处理超时
        Exception = 5, //6、异常(例如：server 检测到client 操作错误等)
        PushMsg = 6, //7、推送消息
    }
}
