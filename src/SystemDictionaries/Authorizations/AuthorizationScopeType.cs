using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.Authorizations;

/// <summary>
/// 授权对象类型
/// </summary>
[Description("授权对象类型")]
public enum AuthorizationScopeType
{
    /// <summary>
    /// 用户
    /// </summary>
    [Description("用户")]
    User = 1,

    /// <summary>
    /// 部门
    /// </summary>
    [Description("部门")]
    Department,

    /// <summary>
    /// 角色
    /// </summary>
    [Description("角色")]
    Role
}
