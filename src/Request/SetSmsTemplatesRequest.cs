using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 设置短信模板请求类
/// </summary>
[Serializable]
[Description("设置短信模板请求类")]
[DisplayName("设置短信模板请求类")]
public class SetSmsTemplatesRequest : ICode, IEntity, INotes, IName, IBaseId, IRequest
{
    /// <summary>
    /// 模板 Id
    /// </summary>
    [DisplayAttribute(Name = "模板 Id")]
    [DisplayName("模板 Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 短信模板CODE
    /// </summary>
    [DisplayAttribute(Name = "短信模板CODE")]
    [DisplayName("短信模板CODE")]
    public virtual string OutId { get; set; }

    /// <summary>
    /// 模板名称
    /// </summary>
    [DisplayAttribute(Name = "模板名称")]
    [DisplayName("模板名称")]
    public virtual string Name { get; set; }

    /// <summary>
    /// 短信类型
    /// </summary>
    [DisplayAttribute(Name = "短信类型")]
    [DisplayName("短信类型")]
    public virtual int Type { get; set; }

    /// <summary>
    /// 模板内容
    /// </summary>
    [DisplayAttribute(Name = "模板内容")]
    [DisplayName("模板内容")]
    public virtual string Content { get; set; }

    /// <summary>
    /// 模板 MD5
    /// </summary>
    [DisplayAttribute(Name = "模板 MD5")]
    [DisplayName("模板 MD5")]
    public virtual string MD5 { get; set; }

    /// <summary>
    /// 短信模板申请说明
    /// </summary>
    [DisplayAttribute(Name = "短信模板申请说明")]
    [DisplayName("短信模板申请说明")]
    public virtual string? Remark { get; set; }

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
