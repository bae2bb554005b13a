using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions;

/// <summary>
/// 关联条件
/// </summary>
[Description("关系类型")]
public enum LinkCondition
{
    /// <summary>
    /// 并且
    /// </summary>
    [Description("并且")]
    And = 1,

    /// <summary>
    /// 或者
    /// </summary>
    [Description("或者")]
    Or
}
