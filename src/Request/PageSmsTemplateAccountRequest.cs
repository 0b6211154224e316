using System.ComponentModel;
using RenneVik.Request;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 获取短信模板账号对照分页列表请求类
/// </summary>
[Serializable]
[Description("获取短信模板账号对照分页列表请求类")]
[DisplayName("获取短信模板账号对照分页列表请求类")]
public class PageSmsTemplateAccountRequest : PageRequest
{
}
