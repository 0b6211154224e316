using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 带短信签名主键请求类
/// </summary>
[Serializable]
[Description("带短信签名主键请求类")]
[DisplayName("带短信签名主键请求类")]
public class KeySmsSignNamesRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 短信签名 Id
    /// </summary>
    [DisplayAttribute(Name = "短信签名 Id")]
    [DisplayName("短信签名 Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
