using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// VideoRooms 服务
/// </summary>
public class VideoRoomsService(PushMessageDbContext db)
    : RecordService<VideoRoomsResponse, VideoRoomsItemResponse, SetVideoRoomsRequest, KeyVideoRoomsRequest, PageVideoRoomsRequest, ListVideoRoomsRequest>(db), IVideoRoomsService
{
}
