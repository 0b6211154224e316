using System.ComponentModel;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 获取通知类型列表请求类
/// </summary>
[Serializable]
[Description("获取通知类型列表请求类")]
[DisplayName("获取通知类型列表请求类")]
public class ListNotificationTypeRequest : IRequest, IEntity
{
}
