using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RenneVik.PushMessage.Request;

/// <summary>
///     带AmsTemplates主键请求类
/// </summary>
[Serializable]
[Description("带AmsTemplates主键请求类")]
[DisplayName("带AmsTemplates主键请求类")]
public class KeyAmsTemplatesRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    ///     Id
    /// </summary>
    [Required(ErrorMessage = "{0}不能为空")]
    [Display(Name = "Id")]
    [DisplayName("Id")]
    public virtual long Id { get; set; }
}
