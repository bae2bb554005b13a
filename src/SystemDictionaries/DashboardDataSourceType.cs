using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries;
/// <summary>
/// 图表配置数据来源类型
/// </summary>
[Description("数据类型")]
public enum DashboardDataSourceType
{
    /// <summary>
    /// 固定数据
    /// </summary>
    [Description("固定数据")]
    FixedData = 1,

    /// <summary>
    /// 动态数据
    /// </summary>
    [Description("动态数据")]
    DynamicData = 2,
}
