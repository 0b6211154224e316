using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace RenneVik.PushMessage.Request;

/// <summary>
///     设置AmsTemplates请求类
/// </summary>
[Serializable]
[Description("设置AmsTemplates请求类")]
[DisplayName("设置AmsTemplates请求类")]
public class SetAmsTemplatesRequest : ICode, IEntity, INotes, IName, IBaseId, IRequest
{
    /// <summary>
    ///     Id
    /// </summary>
    [Display(Name = "Id")]
    [DisplayName("Id")]
    public virtual long Id { get; set; }

    /// <summary>
    ///     消息模板Code
    /// </summary>
    [Display(Name = "消息模板Code ")]
    [DisplayName("消息模板Code ")]
    public virtual string Code { get; set; }

    /// <summary>
    ///     消息模板名称
    /// </summary>
    [Display(Name = "消息模板名称")]
    [DisplayName("消息模板名称")]
    public virtual string Name { get; set; }

    /// <summary>
    ///     消息模板备注
    /// </summary>
    [Display(Name = "消息模板备注")]
    [DisplayName("消息模板备注")]
    public virtual string Notes { get; set; }

    /// <summary>
    ///     消息类型 1：系统消息
    /// </summary>
    [Display(Name = "消息类型  ")]
    [DisplayName("消息类型  ")]
    public virtual int Type { get; set; }

    /// <summary>
    ///     消息标题
    /// </summary>
    [Display(Name = "消息标题")]
    [DisplayName("消息标题")]
    public virtual string Title { get; set; }

    /// <summary>
    ///     消息体
    /// </summary>
    [Display(Name = "消息体")]
    [DisplayName("消息体")]
    public virtual string Body { get; set; }

    /// <summary>
    ///     消息离线时间
    /// </summary>
    [Display(Name = "消息离线时间")]
    [DisplayName("消息离线时间")]
    public virtual int Ttl { get; set; }

    /// <summary>
    ///     消息点击事件 0：无任何动作 1：表示打开应用 2：表示打开指定的页面 3：表示打开网页
    /// </summary>
    [Display(Name = "消息点击事件 ")]
    [DisplayName("消息点击事件 ")]
    public virtual int ClickEvent { get; set; }

    /// <summary>
    ///     点击事件参数 不同的事件代表不同的意义： 打开app  回传格式：appparams:{自定义回传参数} 打开指定页面: 回传格式：url:{跳转页面的url地址}|params:{自定义回传参数} 打开网站: 回传格式：https://www.baidu.com/
    /// </summary>
    [Display(Name = "点击事件参数 ")]
    [DisplayName("点击事件参数 ")]
    public virtual string EventArgs { get; set; }

    /// <summary>
    ///     是否启用消息模板，0：不启用，1：启用
    /// </summary>
    [Display(Name = "是否启用消息模板，0：不启用，1：启用")]
    [DisplayName("是否启用消息模板，0：不启用，1：启用")]
    public virtual string IsEnable { get; set; }
}
