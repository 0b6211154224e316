/*
 * Carries the outcome of one push: Ok sets Success with the vendor's response, and Fail keeps the
 * reason and an optional response.
 */
namespace RenneVik.PushMessage;

/// <summary>
/// 推送结果
/// </summary>
public class PushResult
{
    /// <summary>
    /// 是否推送成功
    /// </summary>
    [DisplayName("是否成功")]
    public bool Success { get; set; }

    /// <summary>
    /// 失败原因
    /// </summary>
    [DisplayName("失败原因")]
    public string Message { get; set; }

    /// <summary>
    /// 厂商的应答
    /// </summary>
    [DisplayName("厂商应答")]
    public string Response { get; set; }

    public static PushResult Ok(string response) => new() { Success = true, Response = response };

    /// <summary>
    /// Success keeps its default of false.
    /// </summary>
    public static PushResult Fail(string message, string response = null) => new() { Message = message, Response = response };
}
