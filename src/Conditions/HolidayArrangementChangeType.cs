namespace MideMex.MidaLia.Conditions;

/// <summary>
/// 休假记录变化类型
/// </summary>
public enum HolidayArrangementChangeType
{
    /// <summary>
    /// 创建
    /// </summary>
    Created,

    /// <summary>
    /// 更新
    /// </summary>
    Updated,

    /// <summary>
    /// 删除
    /// </summary>
    Deleted
}
