namespace MideMex.MidaLia.SystemDictionaries.DingTalks;

/// <summary>
/// 第三方登录类型
/// </summary>
public enum ThirdPartyLoginType
{
    /// <summary>
    /// 企业扫码登录
    /// </summary>
    SsoLogin = 1,
    
    /// <summary>
    /// 应用扫码登录
    /// </summary>
    SnsLogin
}
