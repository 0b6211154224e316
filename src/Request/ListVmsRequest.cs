namespace RenneVik.PushMessage.Request;

/// <summary>
/// 获取语音通话列表请求类
/// </summary>
[Serializable]
[Description("获取语音通话列表请求类")]
[DisplayName("获取语音通话列表请求类")]
public class ListVmsRequest : IRequest, IEntity
{
}
