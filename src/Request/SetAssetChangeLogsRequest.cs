using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace RenneVik.PushMessage.Request;

/// <summary>
///     设置账户资产变更日志请求类
/// </summary>
[Serializable]
[Description("设置账户资产变更日志请求类")]
[DisplayName("设置账户资产变更日志请求类")]
public class SetAssetChangeLogsRequest : IOwnerId, IEntity, IProjectId, INotes, IBaseId, IRequest
{
    /// <summary>
    ///     日志 Id
    /// </summary>
    [Display(Name = "日志 Id")]
    [DisplayName("日志 Id")]
    public virtual long Id { get; set; }

    /// <summary>
    ///     企业 Id
    /// </summary>
    [Display(Name = "企业 Id")]
    [DisplayName("企业 Id")]
    public virtual long OwnerId { get; set; }

    /// <summary>
    ///     金额
    /// </summary>
    [Display(Name = "金额")]
    [DisplayName("金额")]
    public virtual decimal Amount { get; set; }

    /// <summary>
    ///     项目 Id
    /// </summary>
    [Display(Name = "项目 Id")]
    [DisplayName("项目 Id")]
    public virtual long ProjectId { get; set; }

    /// <summary>
    ///     变更类型 1：充值 2：消费
    /// </summary>
    [Display(Name = "变更类型")]
    [DisplayName("变更类型")]
    public virtual int ChangeType { get; set; }

    /// <summary>
    ///     充值支付方式
    /// </summary>
    [Display(Name = "充值支付方式")]
    [DisplayName("充值支付方式")]
    public virtual int PaymentMethod { get; set; }

    /// <summary>
    ///     交易流水号
    /// </summary>
    [Display(Name = "交易流水号")]
    [DisplayName("交易流水号")]
    public virtual string TradeSerialNo { get; set; }

    /// <summary>
    ///     备注描述
    /// </summary>
    [Display(Name = "备注描述")]
    [DisplayName("备注描述")]
    public virtual string Notes { get; set; }

    /// <summary>
    ///     变更日期
    /// </summary>
    [Display(Name = "变更日期")]
    [DisplayName("变更日期")]
    public virtual DateTime ChangeDate { get; set; }
}
