using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 带短信接收者主键请求类
/// </summary>
[Serializable]
[Description("带短信接收者主键请求类")]
[DisplayName("带短信接收者主键请求类")]
public class KeySmsReceiversRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 接收 Id
    /// </summary>
    [DisplayAttribute(Name = "接收 Id")]
    [DisplayName("接收 Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
