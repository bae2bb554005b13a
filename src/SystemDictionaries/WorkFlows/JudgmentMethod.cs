using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.WorkFlows;

/// <summary>
/// 判断方法
/// </summary>
[Description("判断方法")]
public enum JudgmentMethod
{
    #region 比较运算符
    /// <summary>
    /// 等于
    /// </summary>
    [Description("等于")]
    EqualTo = 1,

    /// <summary>
    /// 不等于
    /// </summary>
    [Description("不等于")]
    UnEqual,

    /// <summary>
    /// 大于
    /// </summary>
    [Description("大于")]
    GreaterThan,

    /// <summary>
    /// 小于
    /// </summary>
    [Description("小于")]
    LessThan,

    /// <summary>
    /// 大于等于
    /// </summary>
    [Description("大于等于")]
    GreaterOrEqual,

    /// <summary>
    /// 小于等于
    /// </summary>
    [Description("小于等于")]
    LessOrEqual,
    #endregion

    #region 文本运算符

    /// <summary>
    /// 包含
    /// </summary>
    [Description("包含")]
    Contain,


    /// <summary>
    /// 不包含
    /// </summary>
    [Description("不包含")]
    UnContain,
    #endregion

    #region 列表运算符
    /// <summary>
    /// 存在
    /// </summary>
    [Description("存在")]
    In,

    /// <summary>
    /// 不存在
    /// </summary>
    [Description("不存在")]
    NotIn,
    #endregion

    #region 空值运算符

    /// <summary>
    /// 为空 
    /// </summary>
    [Description("为空")]
    IsNull,

    /// <summary>
    /// 不为空
    /// </summary>
    [Description("不为空")]
    IsNotNull,
    #endregion

    #region 逻辑运算符
    /// <summary>
    /// 并且
    /// </summary>
    [Description("并且")]
    And = 1001,

    /// <summary>
    /// 或者
    /// </summary>
    [Description("或者")]
    Or,
    #endregion
}
