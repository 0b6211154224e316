namespace RenneVik.PushMessage.Request;

/// <summary>
/// 获取VideoRooms列表请求类
/// </summary>
[Serializable]
[Description("获取VideoRooms列表请求类")]
[DisplayName("获取VideoRooms列表请求类")]
public class ListVideoRoomsRequest : IRequest, IEntity
{
}
