using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.JoinConditions;


/// <summary>
/// 过滤方法
/// </summary>
[Description("过滤方案")]
public enum JoinConditionMethod
{
    /// <summary>
    /// 未设置
    /// </summary>
    None = 0,

    /// <summary>
    /// 数据字段
    /// </summary>
    [Description("字段")]
    DataField = 1,

    /// <summary>
    /// 常量值
    /// </summary>
    [Description("常量")]
    ConstantValue,

    /// <summary>
    /// 公式
    /// </summary>
    [Description("公式")]
    Formula,

    /// <summary>
    /// 系统函数
    /// </summary>
    [Description("系统函数")]
    SystemFunction,
}
