/*
 * Carries the input for binding a client to a personnel record. AppType, ClientType and ClientId
 * are mandatory under data annotations, while PersonnelId and UnionId may be left unset.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Furion.DataValidation;

namespace RenneVik.PushMessage.Request;

public class BindClientRequest : IRequest, IEntity
{
    /// <summary>
    /// As a non-nullable long, an omitted PersonnelId arrives as 0 rather than null.
    /// </summary>
    [Display(Name = "人员ID")]
    [DisplayName("人员ID")]
    [DataValidation(ValidationTypes.AllowNullValue)]
    public virtual long PersonnelId { get; set; }

    /// <summary>
    /// Required also rejects empty or whitespace-only strings, not only null.
    /// </summary>
    [Display(Name = "应用程序类型")]
    [DisplayName("应用程序类型")]
    [Required]
    public virtual string AppType { get; set; }

    [Display(Name = "客户端类型")]
    [DisplayName("客户端类型")]
    [Required]
    public virtual string ClientType { get; set; }

    [Display(Name = "客户端/用户唯一标识")]
    [DisplayName("客户端/用户唯一标识")]
    [Required]
    public virtual string ClientId { get; set; }

    [Display(Name = "用户在开放平台的唯一标识符")]
    [DisplayName("用户在开放平台的唯一标识符")]
    public virtual string UnionId { get; set; }
}
