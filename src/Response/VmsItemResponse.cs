using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Response;

/// <summary>
/// 语音通话列表元素响应类
/// </summary>
[Serializable, Description("语音通话列表元素响应类"),DisplayName("语音通话列表元素响应类")]
public class VmsItemResponse : IResponse, IEntity
{
    /// <summary>
    /// 语音电话 Id
    /// </summary>
    [Display(Name= "语音电话 Id")]
    [DisplayName("语音电话 Id")]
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
    /// 主叫号码
    /// </summary>
    [Display(Name= "主叫号码")]
    [DisplayName("主叫号码")]
    public virtual string Caller { get; set; }
    /// <summary>
    /// 被叫号码
    /// </summary>
    [Display(Name= "被叫号码")]
    [DisplayName("被叫号码")]
    public virtual string Callee { get; set; }

    /// <summary>
    /// 语音电话模板 Id
    /// </summary>
    [Display(Name= "语音电话模板 Id")]
    [DisplayName("语音电话模板 Id")]
    public virtual string TemplateId { get; set; }

    /// <summary>
    /// 参数值
    /// </summary>
    [Display(Name= "参数值")]
    [DisplayName("参数值")]
    public virtual string Parameters { get; set; }

    /// <summary>
    /// 一通电话内语音通知内容的播放次数，取值范围为1~3。
    /// </summary>
    [Display(Name= "一通电话内语音通知内容的播放次数，取值范围为1~3。")]
    [DisplayName("一通电话内语音通知内容的播放次数，取值范围为1~3。")]
    public virtual int PlayTimes { get; set; }

    /// <summary>
    /// 单价
    /// </summary>
    [Display(Name= "单价")]
    [DisplayName("单价")]
    public virtual decimal Price { get; set; }

    /// <summary>
    /// 总费用
    /// </summary>
    [Display(Name= "总费用")]
    [DisplayName("总费用")]
    public virtual decimal TotlalPrice { get; set; }

    /// <summary>
    /// 通话时长，未接通为0
    /// </summary>
    [Display(Name= "通话时长，未接通为0")]
    [DisplayName("通话时长，未接通为0")]
    public virtual int Duration { get; set; }

    /// <summary>
    /// 呼叫开始时间
    /// </summary>
    [Display(Name= "呼叫开始时间")]
    [DisplayName("呼叫开始时间")]
    public virtual DateTime StartDate { get; set; }

    /// <summary>
    /// 呼叫结束时间
    /// </summary>
    [Display(Name= "呼叫结束时间")]
    [DisplayName("呼叫结束时间")]
    public virtual DateTime EndDate { get; set; }

    /// <summary>
    /// 通话的唯一回执ID
    /// </summary>
    [Display(Name= "通话的唯一回执ID")]
    [DisplayName("通话的唯一回执ID")]
    public virtual string CallId { get; set; }

    /// <summary>
    /// 呼叫结果状态码
    /// </summary>
    [Display(Name= "呼叫结果状态码")]
    [DisplayName("呼叫结果状态码")]
    public virtual int StatusCode { get; set; }

    /// <summary>
    /// 结果描述
    /// </summary>
    [Display(Name= "结果描述")]
    [DisplayName("结果描述")]
    public virtual string StatusMessage { get; set; }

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
    /// 拨打日期
    /// </summary>
    [Display(Name= "拨打日期")]
    [DisplayName("拨打日期")]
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
