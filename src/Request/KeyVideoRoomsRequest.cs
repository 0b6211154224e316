namespace RenneVik.PushMessage.Request;

/// <summary>
/// 带VideoRooms主键请求类
/// </summary>
[Serializable]
[Description("带VideoRooms主键请求类")]
[DisplayName("带VideoRooms主键请求类")]
public class KeyVideoRoomsRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 视频通话 Id
    /// </summary>
    [DisplayName("视频通话 Id"), Display(Name = "视频通话 Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
