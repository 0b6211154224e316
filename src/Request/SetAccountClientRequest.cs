/*
 * Carries an account-client record for a set operation: Id plus the same five fields that
 * BindClientRequest takes, none of them marked required.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace RenneVik.PushMessage.Request;

/// <summary>
///     设置用户账号客户端关系请求类
/// </summary>
[Serializable]
[Description("设置用户账号客户端关系请求类")]
[DisplayName("设置用户账号客户端关系请求类")]
public class SetAccountClientRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    ///     账号客户端 ID
    /// </summary>
    [Display(Name = "账号客户端 ID")]
    [DisplayName("账号客户端 ID")]
    public virtual long Id { get; set; }

    /// <summary>
    /// No validation attributes apply to these fields, so omitted strings stay null and omitted
    /// numbers, PersonnelId included, stay 0.
    /// </summary>
    [Display(Name = "人员ID")]
    [DisplayName("人员ID")]
    public virtual long PersonnelId { get; set; }

    [Display(Name = "应用程序类型")]
    [DisplayName("应用程序类型")]
    public virtual string AppType { get; set; }

    [Display(Name = "客户端类型")]
    [DisplayName("客户端类型")]
    public virtual string ClientType { get; set; }

    [Display(Name = "客户端/用户唯一标识")]
    [DisplayName("客户端/用户唯一标识")]
    public virtual string ClientId { get; set; }

    /// <summary>
    /// UnionId is optional here, as it is in the bind request.
    /// </summary>
    [Display(Name = "用户在开放平台的唯一标识符")]
    [DisplayName("用户在开放平台的唯一标识符")]
    public virtual string UnionId { get; set; }
}
