using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 带通知类型主键请求类
/// </summary>
[Serializable]
[Description("带通知类型主键请求类")]
[DisplayName("带通知类型主键请求类")]
public class KeyNotificationTypeRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 通知类型 Id
    /// </summary>
    [DisplayAttribute(Name = "通知类型 Id")]
    [DisplayName("通知类型 Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
