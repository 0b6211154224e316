using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 设置短信签名请求类
/// </summary>
[Serializable]
[Description("设置短信签名请求类")]
[DisplayName("设置短信签名请求类")]
public class SetSmsSignNamesRequest : IOwnerId, IEntity, IProjectId, ICode, INotes, IBaseId, IRequest
{
    /// <summary>
    /// 短信签名 Id
    /// </summary>
    [DisplayAttribute(Name = "短信签名 Id")]
    [DisplayName("短信签名 Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 企业 Id
    /// </summary>
    [DisplayAttribute(Name = "企业 Id")]
    [DisplayName("企业 Id")]
    public virtual long OwnerId { get; set; }

    /// <summary>
    /// 项目 Id
    /// </summary>
    [DisplayAttribute(Name = "项目 Id")]
    [DisplayName("项目 Id")]
    public virtual long ProjectId { get; set; }

    /// <summary>
    /// 签名
    /// </summary>
    [DisplayAttribute(Name = "签名")]
    [DisplayName("签名")]
    public virtual string SignName { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    [DisplayAttribute(Name = "状态")]
    [DisplayName("状态")]
    public virtual int Status { get; set; }

    /// <summary>
    /// 审核备注
    /// </summary>
    [DisplayAttribute(Name = "审核备注")]
    [DisplayName("审核备注")]
    public virtual string? Reason { get; set; }

    /// <summary>
    /// 请求状态码
    /// </summary>
    [DisplayAttribute(Name = "请求状态码")]
    [DisplayName("请求状态码")]
    public virtual string Code { get; set; }

    /// <summary>
    /// 状态码的描述
    /// </summary>
    [DisplayAttribute(Name = "状态码的描述")]
    [DisplayName("状态码的描述")]
    public virtual string? Message { get; set; }

    /// <summary>
    /// 请求ID
    /// </summary>
    [DisplayAttribute(Name = "请求ID")]
    [DisplayName("请求ID")]
    public virtual string? RequestId { get; set; }

    /// <summary>
    /// 备注描述
    /// </summary>
    [DisplayAttribute(Name = "备注描述")]
    [DisplayName("备注描述")]
    public virtual string? Notes { get; set; }
}
