using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace RenneVik.PushMessage.Request;

/// <summary>
///     设置Ams请求类
/// </summary>
[Serializable]
[Description("设置Ams请求类")]
[DisplayName("设置Ams请求类")]
public class SetAmsRequest : IOwnerId, IEntity, IProjectId, ICode, INotes, IBaseId, IRequest
{
    /// <summary>
    ///     消息Id
    /// </summary>
    [Display(Name = "消息Id")]
    [DisplayName("消息Id")]
    public virtual long Id { get; set; }

    /// <summary>
    ///     模板 Id
    /// </summary>
    [Display(Name = "模板 Id")]
    [DisplayName("模板 Id")]
    public virtual long TemplateId { get; set; }

    /// <summary>
    ///     模板Code
    /// </summary>
    [Display(Name = "模板Code")]
    [DisplayName("模板Code")]
    public virtual string TemplateCode { get; set; }

    /// <summary>
    ///     模板名称
    /// </summary>
    [Display(Name = "模板名称")]
    [DisplayName("模板名称")]
    public virtual string TemplateName { get; set; }

    /// <summary>
    ///     客户端类型
    /// </summary>
    [Display(Name = "客户端类型")]
    [DisplayName("客户端类型")]
    public virtual string ClientType { get; set; }

    /// <summary>
    ///     参数值
    /// </summary>
    [Display(Name = "参数值")]
    [DisplayName("参数值")]
    public virtual string Parameters { get; set; }

    /// <summary>
    ///     单价
    /// </summary>
    [Display(Name = "单价")]
    [DisplayName("单价")]
    public virtual decimal Price { get; set; }

    /// <summary>
    ///     预付总价
    /// </summary>
    [Display(Name = "预付总价")]
    [DisplayName("预付总价")]
    public virtual decimal BookPrice { get; set; }

    /// <summary>
    ///     成功总价
    /// </summary>
    [Display(Name = "成功总价")]
    [DisplayName("成功总价")]
    public virtual decimal SuccessPrice { get; set; }

    /// <summary>
    ///     失败总价
    /// </summary>
    [Display(Name = "失败总价")]
    [DisplayName("失败总价")]
    public virtual decimal FailedPrice { get; set; }

    /// <summary>
    ///     发送信息的总条数
    /// </summary>
    [Display(Name = "发送信息的总条数")]
    [DisplayName("发送信息的总条数")]
    public virtual int TotalCount { get; set; }

    /// <summary>
    ///     发送成功的信息条数
    /// </summary>
    [Display(Name = "发送成功的信息条数")]
    [DisplayName("发送成功的信息条数")]
    public virtual int Success { get; set; }

    /// <summary>
    ///     发送失败的信息条数
    /// </summary>
    [Display(Name = "发送失败的信息条数")]
    [DisplayName("发送失败的信息条数")]
    public virtual int Failed { get; set; }

    /// <summary>
    ///     发送回执
    /// </summary>
    [Display(Name = "发送回执")]
    [DisplayName("发送回执")]
    public virtual string Response { get; set; }

    /// <summary>
    ///     请求状态码
    /// </summary>
    [Display(Name = "请求状态码")]
    [DisplayName("请求状态码")]
    public virtual string Code { get; set; }

    /// <summary>
    ///     状态码的描述
    /// </summary>
    [Display(Name = "状态码的描述")]
    [DisplayName("状态码的描述")]
    public virtual string Message { get; set; }

    /// <summary>
    ///     请求ID
    /// </summary>
    [Display(Name = "请求ID")]
    [DisplayName("请求ID")]
    public virtual string RequestId { get; set; }

    /// <summary>
    ///     发送日期
    /// </summary>
    [Display(Name = "发送日期")]
    [DisplayName("发送日期")]
    public virtual DateTime SendDate { get; set; }

    /// <summary>
    ///     备注
    /// </summary>
    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string Notes { get; set; }

    /// <summary>
    ///     企业 Id
    /// </summary>
    [Display(Name = "企业 Id")]
    [DisplayName("企业 Id")]
    public virtual long OwnerId { get; set; }

    /// <summary>
    ///     项目 Id
    /// </summary>
    [Display(Name = "项目 Id")]
    [DisplayName("项目 Id")]
    public virtual long ProjectId { get; set; }
}
