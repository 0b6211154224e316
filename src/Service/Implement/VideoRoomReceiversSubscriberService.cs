namespace RenneVik.PushMessage.Service;

/// <summary>
/// VideoRoomReceivers 订阅服务
/// </summary>
public class VideoRoomReceiversSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetVideoRoomReceiversRequest, KeyVideoRoomReceiversRequest>(scopeFactory), IVideoRoomReceiversSubscriberService
{
}
