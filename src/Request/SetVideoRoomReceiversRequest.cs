namespace RenneVik.PushMessage.Request;

/// <summary>
/// 设置VideoRoomReceivers请求类
/// </summary>
[Serializable]
[Description("设置VideoRoomReceivers请求类")]
[DisplayName("设置VideoRoomReceivers请求类")]
public class SetVideoRoomReceiversRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [DisplayName("主键Id"), Display(Name = "主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 视频通话Id
    /// </summary>
    [DisplayName("视频通话Id"), Display(Name = "视频通话Id")]
    public virtual long VideoRoomId { get; set; }

    /// <summary>
    /// 视频通话房间号
    /// </summary>
    [DisplayName("视频通话房间号"), Display(Name = "视频通话房间号")]
    public virtual int RoomNum { get; set; }

    /// <summary>
    /// 视频通话状态
    /// </summary>
    [DisplayName("视频通话状态"), Display(Name = "视频通话状态")]
    public virtual int Status { get; set; }

    /// <summary>
    /// 呼叫方 Id
    /// </summary>
    [DisplayName("呼叫方 Id"), Display(Name = "呼叫方 Id")]
    public virtual long CallerId { get; set; }

    /// <summary>
    /// 被叫方 Id
    /// </summary>
    [DisplayName("被叫方 Id"), Display(Name = "被叫方 Id")]
    public virtual long ReceiverId { get; set; }

    /// <summary>
    /// 开始通话时间
    /// </summary>
    [DisplayName("开始通话时间"), Display(Name = "开始通话时间")]
    public virtual DateTime StartTime { get; set; }

    /// <summary>
    /// 通话结束时间
    /// </summary>
    [DisplayName("通话结束时间"), Display(Name = "通话结束时间")]
    public virtual DateTime EndTime { get; set; }

    /// <summary>
    /// App消息Id
    /// </summary>
    [DisplayName("App消息Id"), Display(Name = "App消息Id")]
    public virtual long AmsId { get; set; }
}
