/*
 * Carries the fields for creating or updating a notification type: its Id, name, a push flag,
 * level, content template and optional notes. None of its properties has a Required attribute, so
 * DataAnnotations validation accepts an instance with any field left at its default.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 设置通知类型请求类
/// </summary>
[Serializable]
[Description("设置通知类型请求类")]
[DisplayName("设置通知类型请求类")]
public class SetNotificationTypeRequest : INotes, IEntity, IName, IBaseId, IRequest
{
    /// <summary>
    /// 通知类型 Id
    /// </summary>
    [DisplayAttribute(Name = "通知类型 Id")]
    [DisplayName("通知类型 Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 通知类型名称
    /// </summary>
    [DisplayAttribute(Name = "通知类型名称")]
    [DisplayName("通知类型名称")]
    public virtual string Name { get; set; }

    /// <summary>
    /// A plain bool, so a request that omits it binds as false.
    /// </summary>
    [DisplayAttribute(Name = "")]
    [DisplayName("")]
    public virtual bool IsPush { get; set; }

    /// <summary>
    /// 通知等级
    /// </summary>
    [DisplayAttribute(Name = "通知等级")]
    [DisplayName("通知等级")]
    public virtual int Level { get; set; }

    /// <summary>
    /// 通知内容模板
    /// </summary>
    [DisplayAttribute(Name = "通知内容模板")]
    [DisplayName("通知内容模板")]
    public virtual string Template { get; set; }

    /// <summary>
    /// 备注描述
    /// </summary>
    [DisplayAttribute(Name = "备注描述")]
    [DisplayName("备注描述")]
    public virtual string? Notes { get; set; }
}
