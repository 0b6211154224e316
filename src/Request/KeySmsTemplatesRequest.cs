using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 带短信模板主键请求类
/// </summary>
[Serializable]
[Description("带短信模板主键请求类")]
[DisplayName("带短信模板主键请求类")]
public class KeySmsTemplatesRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 模板 Id
    /// </summary>
    [DisplayAttribute(Name = "模板 Id")]
    [DisplayName("模板 Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
