using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// VideoRoomReceivers 服务
/// </summary>
public class VideoRoomReceiversService(PushMessageDbContext db)
    : RecordService<VideoRoomReceiversResponse, VideoRoomReceiversItemResponse, SetVideoRoomReceiversRequest, KeyVideoRoomReceiversRequest, PageVideoRoomReceiversRequest, ListVideoRoomReceiversRequest>(db), IVideoRoomReceiversService
{
}
