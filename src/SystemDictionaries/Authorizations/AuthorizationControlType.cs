using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.Authorizations;

/// <summary>
/// 控件权限类型
/// </summary>
[Description("控件权限类型")]
public enum AuthorizationControlType
{
    /// <summary>
    /// 无权限
    /// </summary>
    [Description("无权限")]
    None,

    /// <summary>
    /// 只读
    /// </summary>
    [Description("只读")]
    ReadOnly,

    /// <summary>
    /// 修改
    /// </summary>
    [Description("修改")]
    Modified,

    /// <summary>
    /// 编辑
    /// </summary>
    [Description("编辑")]
    Edit
}
