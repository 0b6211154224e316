using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RenneVik.PushMessage.Request;

/// <summary>
///     带Ams主键请求类
/// </summary>
[Serializable]
[Description("带Ams主键请求类")]
[DisplayName("带Ams主键请求类")]
public class KeyAmsRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    ///     消息Id
    /// </summary>
    [Required(ErrorMessage = "{0}不能为空")]
    [Display(Name = "消息Id")]
    [DisplayName("消息Id")]
    public virtual long Id { get; set; }
}
