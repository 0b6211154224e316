using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RenneVik.PushMessage.Request;

/// <summary>
///     带AmsTemplateAccount主键请求类
/// </summary>
[Serializable]
[Description("带AmsTemplateAccount主键请求类")]
[DisplayName("带AmsTemplateAccount主键请求类")]
public class KeyAmsTemplateAccountRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    ///     Id
    /// </summary>
    [Required(ErrorMessage = "{0}不能为空")]
    [Display(Name = "Id")]
    [DisplayName("Id")]
    public virtual long Id { get; set; }
}
