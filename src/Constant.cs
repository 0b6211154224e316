namespace RenneVik.PushMessage;

/// <summary>
/// 常量
/// </summary>
public static class Constant
{
    /// <summary>
    /// 分组名称
    /// </summary>
    public const string GroupName = "PushMessage";

    /// <summary>
    /// 模块
    /// </summary>
    public const string Module = "pushMsg";
}
