namespace RenneVik.PushMessage.Service;

/// <summary>
/// VideoRooms 订阅服务
/// </summary>
public class VideoRoomsSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetVideoRoomsRequest, KeyVideoRoomsRequest>(scopeFactory), IVideoRoomsSubscriberService
{
}
