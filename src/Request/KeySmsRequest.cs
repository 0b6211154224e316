using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 带短信主键请求类
/// </summary>
[Serializable]
[Description("带短信主键请求类")]
[DisplayName("带短信主键请求类")]
public class KeySmsRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 短信 Id
    /// </summary>
    [DisplayAttribute(Name = "短信 Id")]
    [DisplayName("短信 Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
