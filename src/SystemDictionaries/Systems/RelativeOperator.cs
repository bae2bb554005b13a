using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.Systems;

/// <summary>
/// 相对角色
/// </summary>
[Description("相对人员")]
public enum RelativeOperator
{
    /// <summary>
    /// 填报人
    /// </summary>
    [Description("创建人")]
    Presenter = 1,

    /// <summary>
    /// 填报人部门负责人
    /// </summary>
    [Description("创建人部门负责人")]
    PresenterDepartmentHead,

    /// <summary>
    /// 填报人上级部门
    /// </summary>
    [Description("创建人上级部门")]
    SuperiorDepartment,

    /// <summary>
    /// 填报人上级部门负责人
    /// </summary>
    [Description("创建人上级部门负责人")]
    SuperiorDepartmentHead,

    /// <summary>
    /// 填报人下级部门
    /// </summary>
    [Description("创建人下级部门")]
    LowerDepartment,

    /// <summary>
    /// 当前用户
    /// </summary>
    [Description("当前用户")]
    CurrentUser
}
