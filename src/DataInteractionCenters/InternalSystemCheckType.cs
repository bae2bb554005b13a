using System.ComponentModel;

namespace MideMex.MidaLia.DataInteractionCenters;


/// <summary>
/// 内部接口校验方式
/// </summary>
[Description("内部接口校验方式")]
public enum InternalSystemCheckType
{
    /// <summary>
    /// 無需校验
    /// </summary>
    [Description("无需校验")]
    None = 1,

    /// <summary>
    /// 账号密码
    /// </summary>
    [Description("账号密码")]
    UserPassword,

    /// <summary>
    /// 秘钥
    /// </summary>
    [Description("秘钥")]
    SecretKey,
}
