using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 带站内通知主键请求类
/// </summary>
[Serializable]
[Description("带站内通知主键请求类")]
[DisplayName("带站内通知主键请求类")]
public class KeyNotificationsRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 通知 Id
    /// </summary>
    [DisplayAttribute(Name = "通知 Id")]
    [DisplayName("通知 Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
