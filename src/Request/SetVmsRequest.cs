namespace RenneVik.PushMessage.Request;

/// <summary>
/// 设置语音通话请求类
/// </summary>
[Serializable]
[Description("设置语音通话请求类")]
[DisplayName("设置语音通话请求类")]
public class SetVmsRequest : IOwnerId, IEntity, IProjectId, ICode, INotes, IBaseId, IRequest
{
    /// <summary>
    /// 语音电话 Id
    /// </summary>
    [DisplayName("语音电话 Id"), Display(Name = "语音电话 Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 企业 Id
    /// </summary>
    [DisplayName("企业 Id"), Display(Name = "企业 Id")]
    public virtual long OwnerId { get; set; }

    /// <summary>
    /// 项目 Id
    /// </summary>
    [DisplayName("项目 Id"), Display(Name = "项目 Id")]
    public virtual long ProjectId { get; set; }

    /// <summary>
    /// 主叫号码
    /// </summary>
    [DisplayName("主叫号码"), Display(Name = "主叫号码")]
    public virtual string Caller { get; set; }

    /// <summary>
    /// 被叫号码
    /// </summary>
    [DisplayName("被叫号码"), Display(Name = "被叫号码")]
    public virtual string Callee { get; set; }

    /// <summary>
    /// 语音电话模板 Id
    /// </summary>
    [DisplayName("语音电话模板 Id"), Display(Name = "语音电话模板 Id")]
    public virtual string TemplateId { get; set; }

    /// <summary>
    /// 参数值
    /// </summary>
    [DisplayName("参数值"), Display(Name = "参数值")]
    public virtual string Parameters { get; set; }

    /// <summary>
    /// 一通电话内语音通知内容的播放次数，取值范围为 1~3。
    /// </summary>
    [DisplayName("一通电话内语音通知内容的播放次数，取值范围为1~3。"), Display(Name = "一通电话内语音通知内容的播放次数，取值范围为1~3。")]
    public virtual int PlayTimes { get; set; }

    /// <summary>
    /// 单价
    /// </summary>
    [DisplayName("单价"), Display(Name = "单价")]
    public virtual decimal Price { get; set; }

    /// <summary>
    /// 总费用
    /// </summary>
    [DisplayName("总费用"), Display(Name = "总费用")]
    public virtual decimal TotlalPrice { get; set; }

    /// <summary>
    /// 通话时长，未接通为 0
    /// </summary>
    [DisplayName("通话时长，未接通为0"), Display(Name = "通话时长，未接通为0")]
    public virtual int Duration { get; set; }

    /// <summary>
    /// 呼叫开始时间
    /// </summary>
    [DisplayName("呼叫开始时间"), Display(Name = "呼叫开始时间")]
    public virtual DateTime StartDate { get; set; }

    /// <summary>
    /// 呼叫结束时间
    /// </summary>
    [DisplayName("呼叫结束时间"), Display(Name = "呼叫结束时间")]
    public virtual DateTime EndDate { get; set; }

    /// <summary>
    /// 通话的唯一回执ID
    /// </summary>
    [DisplayName("通话的唯一回执ID"), Display(Name = "通话的唯一回执ID")]
    public virtual string CallId { get; set; }

    /// <summary>
    /// 呼叫结果状态码
    /// </summary>
    [DisplayName("呼叫结果状态码"), Display(Name = "呼叫结果状态码")]
    public virtual int StatusCode { get; set; }

    /// <summary>
    /// 结果描述
    /// </summary>
    [DisplayName("结果描述"), Display(Name = "结果描述")]
    public virtual string StatusMessage { get; set; }

    /// <summary>
    /// 请求状态码
    /// </summary>
    [DisplayName("请求状态码"), Display(Name = "请求状态码")]
    public virtual string Code { get; set; }

    /// <summary>
    /// 状态码的描述
    /// </summary>
    [DisplayName("状态码的描述"), Display(Name = "状态码的描述")]
    public virtual string Message { get; set; }

    /// <summary>
    /// 请求ID
    /// </summary>
    [DisplayName("请求ID"), Display(Name = "请求ID")]
    public virtual string RequestId { get; set; }

    /// <summary>
    /// 备注描述
    /// </summary>
    [DisplayName("备注描述"), Display(Name = "备注描述")]
    public virtual string Notes { get; set; }

    /// <summary>
    /// 拨打日期
    /// </summary>
    [DisplayName("拨打日期"), Display(Name = "拨打日期")]
    public virtual DateTime SendDate { get; set; }
}
