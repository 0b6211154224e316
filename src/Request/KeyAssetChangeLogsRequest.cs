using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace RenneVik.PushMessage.Request;

/// <summary>
///     带账户资产变更日志主键请求类
/// </summary>
[Serializable]
[Description("带账户资产变更日志主键请求类")]
[DisplayName("带账户资产变更日志主键请求类")]
public class KeyAssetChangeLogsRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    ///     日志 Id
    /// </summary>
    [Required(ErrorMessage = "{0}不能为空")]
    [Display(Name = "日志 Id")]
    [DisplayName("日志 Id")]
    public virtual long Id { get; set; }
}
