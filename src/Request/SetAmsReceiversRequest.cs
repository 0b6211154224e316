using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace RenneVik.PushMessage.Request;

/// <summary>
///     设置AmsReceivers请求类
/// </summary>
[Serializable]
[Description("设置AmsReceivers请求类")]
[DisplayName("设置AmsReceivers请求类")]
public class SetAmsReceiversRequest : IName, IEntity, IBaseId, IRequest
{
    /// <summary>
    ///     Id
    /// </summary>
    [Display(Name = "Id")]
    [DisplayName("Id")]
    public virtual long Id { get; set; }

    /// <summary>
    ///     消息Id
    /// </summary>
    [Display(Name = "消息Id")]
    [DisplayName("消息Id")]
    public virtual long AmsId { get; set; }

    /// <summary>
    ///     接收人客户端唯一标识
    /// </summary>
    [Display(Name = "接收人客户端唯一标识")]
    [DisplayName("接收人客户端唯一标识")]
    public virtual string ClientId { get; set; }

    /// <summary>
    ///     接收人人员 Id
    /// </summary>
    [Display(Name = "接收人人员 Id")]
    [DisplayName("接收人人员 Id")]
    public virtual long PersonnelId { get; set; }

    /// <summary>
    ///     接收人人员姓名
    /// </summary>
    [Display(Name = "接收人人员姓名")]
    [DisplayName("接收人人员姓名")]
    public virtual string Name { get; set; }

    /// <summary>
    ///     接收人人员手机号
    /// </summary>
    [Display(Name = "接收人人员手机号")]
    [DisplayName("接收人人员手机号")]
    public virtual string PhoneNum { get; set; }

    /// <summary>
    ///     消息标题
    /// </summary>
    [Display(Name = "消息标题")]
    [DisplayName("消息标题")]
    public virtual string Title { get; set; }

    /// <summary>
    ///     消息内容
    /// </summary>
    [Display(Name = "消息内容")]
    [DisplayName("消息内容")]
    public virtual string Body { get; set; }
}
