using System.ComponentModel;

namespace MideMex.MidaLia.DataInteractionCenters;

/// <summary>
/// 取值方式
/// </summary>
[Description("取值方式")]
public enum GetValueMethod
{
    /// <summary>
    /// 固定值
    /// </summary>
    [Description("固定值")]
    FixedValue = 1,

    /// <summary>
    /// 公式
    /// </summary>
    [Description("公式")]
    Formula,
}
