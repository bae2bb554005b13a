using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions;

/// <summary>
/// 页面类型
/// </summary>
[Description("页面类型")]
public enum ViewType
{
    /// <summary>
    /// 列表
    /// </summary>
    [Description("列表")]
    List = 1,

    /// <summary>
    /// 编辑
    /// </summary>
    [Description("编辑")]
    Edit = 2,

    /// <summary>
    /// 树形
    /// </summary>
    [Description("树形")]
    Tree = 3
}
