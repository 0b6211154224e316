using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 设置账户资产请求类
/// </summary>
[Serializable]
[Description("设置账户资产请求类")]
[DisplayName("设置账户资产请求类")]
public class SetAssetsRequest : IOwnerId, IEntity, IProjectId, INotes, IBaseId, IRequest
{
    /// <summary>
    /// 资产 Id
    /// </summary>
    [DisplayAttribute(Name = "资产 Id")]
    [DisplayName("资产 Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 企业 Id
    /// </summary>
    [DisplayAttribute(Name = "企业 Id")]
    [DisplayName("企业 Id")]
    public virtual long OwnerId { get; set; }

    /// <summary>
    /// 项目 Id
    /// </summary>
    [DisplayAttribute(Name = "项目 Id")]
    [DisplayName("项目 Id")]
    public virtual long ProjectId { get; set; }

    /// <summary>
    /// 余额
    /// </summary>
    [DisplayAttribute(Name = "余额")]
    [DisplayName("余额")]
    public virtual decimal Balance { get; set; }

    /// <summary>
    /// 备注描述
    /// </summary>
    [DisplayAttribute(Name = "备注描述")]
    [DisplayName("备注描述")]
    public virtual string? Notes { get; set; }
}
