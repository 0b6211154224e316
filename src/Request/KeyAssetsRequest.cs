using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RenneVik.PushMessage.Request;

/// <summary>
///     带账户资产主键请求类
/// </summary>
[Serializable]
[Description("带账户资产主键请求类")]
[DisplayName("带账户资产主键请求类")]
public class KeyAssetsRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    ///     资产 Id
    /// </summary>
    [Required(ErrorMessage = "{0}不能为空")]
    [Display(Name = "资产 Id")]
    [DisplayName("资产 Id")]
    public virtual long Id { get; set; }
}
