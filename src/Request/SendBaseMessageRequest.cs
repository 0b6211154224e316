using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RenneVik.Enums;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 发送消息请求基类
/// </summary>
public class SendBaseMessageRequest : IRequest, IEntity
{
    /// <summary>
    /// 消息 ID
    /// </summary>
    [DisplayName("消息 ID")]
    [Display(Name = "消息 ID", Description = "消息 ID")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 消息标题
    /// </summary>
    [DisplayName("消息标题")]
    [Display(Name = "消息标题", Description = "推送消息的标题")]
    [Required(ErrorMessage = "消息标题不能为空")]
    public virtual string Title { get; set; }

    /// <summary>
    /// 消息内容
    /// </summary>
    [DisplayName("消息内容")]
    [Display(Name = "消息内容", Description = "消息内容")]
    [Required(ErrorMessage = "消息内容不能为空")]
    public virtual string Content { get; set; }

    /// <summary>
    /// 消息类型
    /// </summary>
    [DisplayName("消息类型")]
    [Display(Name = "消息类型", Description = "消息类型（根据类型，跳转 APP 页面）")]
    public virtual int Type { get; set; }

    /// <summary>
    /// 通知链接
    /// </summary>
    [DisplayName("通知链接")]
    [Display(Name = "通知链接", Description = "通知链接（点击通知的跳转页面）")]
    public virtual string Page { get; set; }

    /// <summary>
    /// 跳转页面 Query 参数
    /// </summary>
    [DisplayName("跳转页面 Query 参数")]
    [Display(Name = "跳转页面 Query 参数", Description = "跳转页面 Query 参数")]
    public virtual Dictionary<string, string> Query { get; set; } = new();

    /// <summary>
    /// 消息类型
    /// </summary>
    [DisplayName("消息类型")]
    [Display(Name = "消息类型", Description = "推送消息的类型")]
    [Required(ErrorMessage = "消息类型不能为空")]
    public virtual PushMessageType MessageType { get; set; } = PushMessageType.Notification;
}
