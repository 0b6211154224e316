using System;
using System.ComponentModel;
using RenneVik.Request;

namespace RenneVik.PushMessage.Request;

/// <summary>
///     获取账户资产变更日志分页列表请求类
/// </summary>
[Serializable]
[Description("获取账户资产变更日志分页列表请求类")]
[DisplayName("获取账户资产变更日志分页列表请求类")]
public class PageAssetChangeLogsRequest : PageRequest
{
}
