using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using RenneVik.Request;

namespace RenneVik.PushMessage.Request;

/// <summary>
///     获取AmsTemplates分页列表请求类
/// </summary>
[Serializable]
[Description("获取AmsTemplates分页列表请求类")]
[DisplayName("获取AmsTemplates分页列表请求类")]
public class PageAmsTemplatesRequest : PageRequest
{
}
