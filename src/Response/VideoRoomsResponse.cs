using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Response;

/// <summary>
/// VideoRooms对象响应类
/// </summary>
[Serializable, Description("VideoRooms对象响应类"),DisplayName("VideoRooms对象响应类")]
public class VideoRoomsResponse : IResponse, IEntity
{
    /// <summary>
    /// 视频通话 Id
    /// </summary>
    [Display(Name= "视频通话 Id")]
    [DisplayName("视频通话 Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 视频通话房间号
    /// </summary>
    [Display(Name= "视频通话房间号")]
    [DisplayName("视频通话房间号")]
    public virtual int RoomNum { get; set; }

    /// <summary>
    /// 呼叫方 Id
    /// </summary>
    [Display(Name= "呼叫方 Id")]
    [DisplayName("呼叫方 Id")]
    public virtual long CallerId { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name= "备注")]
    [DisplayName("备注")]
    public virtual string Notes { get; set; }

    /// <summary>
    /// 企业 Id
    /// </summary>
    [Display(Name= "企业 Id")]
    [DisplayName("企业 Id")]
    public virtual long OwnerId { get; set; }

    /// <summary>
    /// 项目 Id
    /// </summary>
    [Display(Name= "项目 Id")]
    [DisplayName("项目 Id")]
    public virtual long ProjectId { get; set; }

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
