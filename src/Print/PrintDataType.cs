using System.ComponentModel;

namespace MideMex.MidaLia.Print;

/// <summary>
/// 打印数据源类型
/// </summary>
[Description("打印数据源类型")]
public enum PrintDataType
{
    /// <summary>
    /// 固定文本
    /// </summary>
    [Description("固定文本")]
    Text = 1,


    /// <summary>
    /// 字段取数
    /// </summary>
    [Description("字段取数")]
    Field = 2,
}
