namespace RenneVik.PushMessage.Request;

/// <summary>
/// 设置VideoRooms请求类
/// </summary>
[Serializable]
[Description("设置VideoRooms请求类")]
[DisplayName("设置VideoRooms请求类")]
public class SetVideoRoomsRequest : IOwnerId, IEntity, IProjectId, INotes, IBaseId, IRequest
{
    /// <summary>
    /// 视频通话 Id
    /// </summary>
    [DisplayName("视频通话 Id"), Display(Name = "视频通话 Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 视频通话房间号
    /// </summary>
    [DisplayName("视频通话房间号"), Display(Name = "视频通话房间号")]
    public virtual int RoomNum { get; set; }

    /// <summary>
    /// 呼叫方 Id
    /// </summary>
    [DisplayName("呼叫方 Id"), Display(Name = "呼叫方 Id")]
    public virtual long CallerId { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [DisplayName("备注"), Display(Name = "备注")]
    public virtual string Notes { get; set; }

    /// <summary>
    /// 企业 Id
    /// </summary>
    [DisplayName("企业 Id"), Display(Name = "企业 Id")]
    public virtual long OwnerId { get; set; }

    /// <summary>
    /// 项目 Id
    /// </summary>
    [DisplayName("项目 Id"), Display(Name = "项目 Id")]
    public virtual long ProjectId { get; set; }
}
