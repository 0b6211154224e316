namespace RenneVik.PushMessage.Request;

/// <summary>
/// 设置短信请求类
/// </summary>
[Serializable]
[Description("设置短信请求类")]
[DisplayName("设置短信请求类")]
public class SetSmsRequest : IOwnerId, IEntity, IProjectId, ICode, INotes, IBaseId, IRequest
{
    /// <summary>
    /// 短信 Id
    /// </summary>
    [DisplayName("短信 Id"), Display(Name = "短信 Id")]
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
    /// 签名
    /// </summary>
    [DisplayName("签名"), Display(Name = "签名")]
    public virtual string SignName { get; set; }

    /// <summary>
    /// 短信模板 Id
    /// </summary>
    [DisplayName("短信模板 Id"), Display(Name = "短信模板 Id")]
    public virtual long TemplateId { get; set; }

    /// <summary>
    /// 短信外部模板 Id
    /// </summary>
    [DisplayName("短信外部模板 Id"), Display(Name = "短信外部模板 Id")]
    public virtual string TemplateOutId { get; set; }

    /// <summary>
    /// 参数值
    /// </summary>
    [DisplayName("参数值"), Display(Name = "参数值")]
    public virtual string Parameters { get; set; }

    /// <summary>
    /// 单价
    /// </summary>
    [DisplayName("单价"), Display(Name = "单价")]
    public virtual decimal Price { get; set; }

    /// <summary>
    /// 预付总价
    /// </summary>
    [DisplayName("预付总价"), Display(Name = "预付总价")]
    public virtual decimal BookPrice { get; set; }

    /// <summary>
    /// 成功总价
    /// </summary>
    [DisplayName("成功总价"), Display(Name = "成功总价")]
    public virtual decimal SuccessPrice { get; set; }

    /// <summary>
    /// 失败总价
    /// </summary>
    [DisplayName("失败总价"), Display(Name = "失败总价")]
    public virtual decimal FailedPrice { get; set; }

    /// <summary>
    /// 发送短信的总条数
    /// </summary>
    [DisplayName("发送短信的总条数"), Display(Name = "发送短信的总条数")]
    public virtual int TotalCount { get; set; }

    /// <summary>
    /// 发送成功的短信条数
    /// </summary>
    [DisplayName("发送成功的短信条数"), Display(Name = "发送成功的短信条数")]
    public virtual int Success { get; set; }

    /// <summary>
    /// 发送失败的短信条数
    /// </summary>
    [DisplayName("发送失败的短信条数"), Display(Name = "发送失败的短信条数")]
    public virtual int Failed { get; set; }

    /// <summary>
    /// 发送回执ID
    /// </summary>
    [DisplayName("发送回执ID"), Display(Name = "发送回执ID")]
    public virtual string BizId { get; set; }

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
    /// 发送日期
    /// </summary>
    [DisplayName("发送日期"), Display(Name = "发送日期")]
    public virtual DateTime SendDate { get; set; }
}
