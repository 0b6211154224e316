using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RenneVik.PushMessage.Request;

/// <summary>
///     获取AmsTemplates列表请求类
/// </summary>
[Serializable]
[Description("获取AmsTemplates列表请求类")]
[DisplayName("获取AmsTemplates列表请求类")]
public class ListAmsTemplatesRequest : IRequest, IEntity
{
}
