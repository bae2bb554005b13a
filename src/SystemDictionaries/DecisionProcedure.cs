namespace MideMex.MidaLia.SystemDictionaries;

/// <summary>
/// 判定过程
/// </summary>
public enum DecisionProcedure
{
    /// <summary>
    /// 等于
    /// </summary>
    Equal = 1,

    /// <summary>
    /// 大于
    /// </summary>
    Greater,

    /// <summary>
    /// 小于
    /// </summary>
    Less,

    /// <summary>
    /// 大于等于
    /// </summary>
    GreaterOrEqual,

    /// <summary>
    /// 小于等于
    /// </summary>
    LessOrEqual,

    /// <summary>
    /// 包含
    /// </summary>
    Like,

    /// <summary>
    /// 不包含
    /// </summary>
    UnLike
}
