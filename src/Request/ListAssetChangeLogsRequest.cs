using System;
using System.ComponentModel;

namespace RenneVik.PushMessage.Request;

/// <summary>
///     获取账户资产变更日志列表请求类
/// </summary>
[Serializable]
[Description("获取账户资产变更日志列表请求类")]
[DisplayName("获取账户资产变更日志列表请求类")]
public class ListAssetChangeLogsRequest : IRequest, IEntity
{
}
