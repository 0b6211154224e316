using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Response;

/// <summary>
/// VideoRoomReceivers对象响应类
/// </summary>
[Serializable, Description("VideoRoomReceivers对象响应类"),DisplayName("VideoRoomReceivers对象响应类")]
public class VideoRoomReceiversResponse : IResponse, IEntity
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [Display(Name= "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 视频通话Id
    /// </summary>
    [Display(Name= "视频通话Id")]
    [DisplayName("视频通话Id")]
    public virtual long VideoRoomId { get; set; }

    /// <summary>
    /// 视频通话房间号
    /// </summary>
    [Display(Name= "视频通话房间号")]
    [DisplayName("视频通话房间号")]
    public virtual int RoomNum { get; set; }

    /// <summary>
    /// 视频通话状态
    /// </summary>
    [Display(Name= "视频通话状态")]
    [DisplayName("视频通话状态")]
    public virtual int Status { get; set; }

    /// <summary>
    /// 呼叫方 Id
    /// </summary>
    [Display(Name= "呼叫方 Id")]
    [DisplayName("呼叫方 Id")]
    public virtual long CallerId { get; set; }

    /// <summary>
    /// 被叫方 Id
    /// </summary>
    [Display(Name= "被叫方 Id")]
    [DisplayName("被叫方 Id")]
    public virtual long ReceiverId { get; set; }

    /// <summary>
    /// 开始通话时间
    /// </summary>
    [Display(Name= "开始通话时间")]
    [DisplayName("开始通话时间")]
    public virtual DateTime StartTime { get; set; }

    /// <summary>
    /// 通话结束时间
    /// </summary>
    [Display(Name= "通话结束时间")]
    [DisplayName("通话结束时间")]
    public virtual DateTime EndTime { get; set; }

    /// <summary>
    /// App消息Id
    /// </summary>
    [Display(Name= "App消息Id")]
    [DisplayName("App消息Id")]
    public virtual long AmsId { get; set; }

    /// <summary>
    /// 创建人
    /// </summary>
    [Display(Name= "创建人")]
    [DisplayName("创建人")]
    public virtual long CreateBy { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
    [Display(Name= "创建时间")]
    [DisplayName("创建时间")]
    public virtual DateTime CreateTime { get; set; }
}
