using System.ComponentModel;
using RenneVik.Request;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 获取站内通知分页列表请求类
/// </summary>
[Serializable]
[Description("获取站内通知分页列表请求类")]
[DisplayName("获取站内通知分页列表请求类")]
public class PageNotificationsRequest : PageRequest
{
}
