using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 设置短信模板账号对照请求类
/// </summary>
[Serializable]
[Description("设置短信模板账号对照请求类")]
[DisplayName("设置短信模板账号对照请求类")]
public class SetSmsTemplateAccountRequest : IOwnerId, IEntity, IProjectId, INotes, IName, IBaseId, IRequest
{
    /// <summary>
    /// 短信模板账户对照 Id
    /// </summary>
    [DisplayAttribute(Name = "短信模板账户对照 Id")]
    [DisplayName("短信模板账户对照 Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 模板 Id
    /// </summary>
    [DisplayAttribute(Name = "模板 Id")]
    [DisplayName("模板 Id")]
    public virtual long TemplateId { get; set; }

    /// <summary>
    /// 短信模板CODE
    /// </summary>
    [DisplayAttribute(Name = "短信模板CODE")]
    [DisplayName("短信模板CODE")]
    public virtual string OutId { get; set; }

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
    /// 模板名称
    /// </summary>
    [DisplayAttribute(Name = "模板名称")]
    [DisplayName("模板名称")]
    public virtual string Name { get; set; }

    /// <summary>
    /// 备注描述
    /// </summary>
    [DisplayAttribute(Name = "备注描述")]
    [DisplayName("备注描述")]
    public virtual string? Notes { get; set; }
}
