using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Response;

/// <summary>
/// 短信列表元素响应类
/// </summary>
[Serializable, Description("短信列表元素响应类"),DisplayName("短信列表元素响应类")]
public class SmsItemResponse : IResponse, IEntity
{
    /// <summary>
    /// 短信 Id
    /// </summary>
    [Display(Name= "短信 Id")]
    [DisplayName("短信 Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 企业 Id
    /// </summary>
    [Display(Name= "企业 Id")]
    [DisplayName("企业 Id")]
    public virtual long OwnerId { get; set; }

    /// <summary>
    /// 项目 Id
    /// </summary>
    [Display(Name= "项目 Id")]
    [DisplayName("项目 Id")]
    public virtual long ProjectId { get; set; }

    /// <summary>
    /// 签名
    /// </summary>
    [Display(Name= "签名")]
    [DisplayName("签名")]
    public virtual string SignName { get; set; }

    /// <summary>
    /// 短信模板 Id
    /// </summary>
    [Display(Name= "短信模板 Id")]
    [DisplayName("短信模板 Id")]
    public virtual long TemplateId { get; set; }

    /// <summary>
    /// 短信外部模板 Id
    /// </summary>
    [Display(Name= "短信外部模板 Id")]
    [DisplayName("短信外部模板 Id")]
    public virtual string TemplateOutId { get; set; }

    /// <summary>
    /// 参数值
    /// </summary>
    [Display(Name= "参数值")]
    [DisplayName("参数值")]
    public virtual string Parameters { get; set; }

    /// <summary>
    /// 单价
    /// </summary>
    [Display(Name= "单价")]
    [DisplayName("单价")]
    public virtual decimal Price { get; set; }

    /// <summary>
    /// 预付总价
    /// </summary>
    [Display(Name= "预付总价")]
    [DisplayName("预付总价")]
    public virtual decimal BookPrice { get; set; }

    /// <summary>
    /// 成功总价
    /// </summary>
    [Display(Name= "成功总价")]
    [DisplayName("成功总价")]
    public virtual decimal SuccessPrice { get; set; }

    /// <summary>
    /// 失败总价
    /// </summary>
    [Display(Name= "失败总价")]
    [DisplayName("失败总价")]
    public virtual decimal FailedPrice { get; set; }

    /// <summary>
    /// 发送短信的总条数
    /// </summary>
    [Display(Name= "发送短信的总条数")]
    [DisplayName("发送短信的总条数")]
    public virtual int TotalCount { get; set; }

    /// <summary>
    /// 发送成功的短信条数
    /// </summary>
    [Display(Name= "发送成功的短信条数")]
    [DisplayName("发送成功的短信条数")]
    public virtual int Success { get; set; }

    /// <summary>
    /// 发送失败的短信条数
    /// </summary>
    [Display(Name= "发送失败的短信条数")]
    [DisplayName("发送失败的短信条数")]
    public virtual int Failed { get; set; }

    /// <summary>
    /// 发送回执ID
    /// </summary>
    [Display(Name= "发送回执ID")]
    [DisplayName("发送回执ID")]
    public virtual string BizId { get; set; }

    /// <summary>
    /// 请求状态码
    /// </summary>
    [Display(Name= "请求状态码")]
    [DisplayName("请求状态码")]
    public virtual string Code { get; set; }

    /// <summary>
    /// 状态码的描述
    /// </summary>
    [Display(Name= "状态码的描述")]
    [DisplayName("状态码的描述")]
    public virtual string Message { get; set; }

    /// <summary>
    /// 请求ID
    /// </summary>
    [Display(Name= "请求ID")]
    [DisplayName("请求ID")]
    public virtual string RequestId { get; set; }

    /// <summary>
    /// 备注描述
    /// </summary>
    [Display(Name= "备注描述")]
    [DisplayName("备注描述")]
    public virtual string Notes { get; set; }

    /// <summary>
    /// 发送日期
    /// </summary>
    [Display(Name= "发送日期")]
    [DisplayName("发送日期")]
    public virtual DateTime SendDate { get; set; }

    /// <summary>
    /// 创建人
    /// </summary>
    [Display(Name= "创建人")]
    [DisplayName("创建人")]
    public virtual long CreateBy { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
    [Display(Name= "创建时间")]
    [DisplayName("创建时间")]
    public virtual DateTime CreateTime { get; set; }
}
