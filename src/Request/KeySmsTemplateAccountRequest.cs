using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 带短信模板账号对照主键请求类
/// </summary>
[Serializable]
[Description("带短信模板账号对照主键请求类")]
[DisplayName("带短信模板账号对照主键请求类")]
public class KeySmsTemplateAccountRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 短信模板账户对照 Id
    /// </summary>
    [DisplayAttribute(Name = "短信模板账户对照 Id")]
    [DisplayName("短信模板账户对照 Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
