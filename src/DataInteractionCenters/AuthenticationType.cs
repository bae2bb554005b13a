using System.ComponentModel;

namespace MideMex.MidaLia.DataInteractionCenters;

/// <summary>
/// 认证方式
/// </summary>
[Description("认证方式")]
public enum AuthenticationType
{
    /// <summary>
    /// 无认证
    /// </summary>
    [Description("无认证")]
    None,

    /// <summary>
    /// API Key认证
    /// </summary>
    [Description("API Key认证")]
    ApiKey,

    /// <summary>
    /// Basic认证
    /// </summary>
    [Description("Basic认证")]
    Basic,

    /// <summary>
    /// OAuth2客户端凭证模式
    /// </summary>
    [Description("OAuth2客户端凭证模式")]
    OAuth2ClientCredentials,

    /// <summary>
    /// OAuth2密码模式
    /// </summary>
    [Description("OAuth2密码模式")]
    OAuth2Password,

    /// <summary>
    /// Values count up from None = 0, so CustomAuthApi is 5, and inserting a member above it shifts
    /// its number.
    /// </summary>
    [Description("自定义认证接口")]
    CustomAuthApi
}
