namespace MideMex.MidaLia.DataSourceDefinitions;

/// <summary>
/// These grant-type names are plain strings, so any code comparing them must match case and
/// spelling exactly.
/// </summary>
public static class CustomGrantType
{
    /// <summary>
    /// 钉钉
    /// </summary>
    public const string DingTalk = "DingTalk"; 
    
    /// <summary>
    /// 设备访问令牌
    /// </summary>
    public const string Device = "Device";
    
    /// <summary>
    /// 企业微信
    /// </summary>
    public const string WeCom = "WeCom";
}
