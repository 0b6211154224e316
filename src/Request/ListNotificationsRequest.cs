using System.ComponentModel;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 获取站内通知列表请求类
/// </summary>
[Serializable]
[Description("获取站内通知列表请求类")]
[DisplayName("获取站内通知列表请求类")]
public class ListNotificationsRequest : IRequest, IEntity
{
}
