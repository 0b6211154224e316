using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace RenneVik.PushMessage.Request;

/// <summary>
///     设置AmsTemplateAccount请求类
/// </summary>
[Serializable]
[Description("设置AmsTemplateAccount请求类")]
[DisplayName("设置AmsTemplateAccount请求类")]
public class SetAmsTemplateAccountRequest : IOwnerId, IEntity, IProjectId, INotes, IBaseId, IRequest
{
    /// <summary>
    ///     Id
    /// </summary>
    [Display(Name = "Id")]
    [DisplayName("Id")]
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
