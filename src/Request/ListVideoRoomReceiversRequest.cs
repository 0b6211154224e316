namespace RenneVik.PushMessage.Request;

/// <summary>
/// 获取VideoRoomReceivers列表请求类
/// </summary>
[Serializable]
[Description("获取VideoRoomReceivers列表请求类")]
[DisplayName("获取VideoRoomReceivers列表请求类")]
public class ListVideoRoomReceiversRequest : IRequest, IEntity
{
}
