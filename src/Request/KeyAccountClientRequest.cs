using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace RenneVik.PushMessage.Request;

/// <summary>
///     带用户账号客户端关系主键请求类
/// </summary>
[Serializable]
[Description("带用户账号客户端关系主键请求类")]
[DisplayName("带用户账号客户端关系主键请求类")]
public class KeyAccountClientRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    ///     账号客户端 ID
    /// </summary>
    [Required(ErrorMessage = "{0}不能为空")]
    [Display(Name = "账号客户端 ID")]
    [DisplayName("账号客户端 ID")]
    public virtual long Id { get; set; }
}
