using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions.DataTransmissions;
/// <summary>
/// 映射方式
/// </summary>
[Description("映射方式")]
public enum MapType
{
    /// <summary>
    /// 页面数据
    /// </summary>
    [Description("页面数据")]
    PageElement = 1,


    /// <summary>
    /// 简单数据
    /// </summary>
    [Description("简单数据")]
    SimpleData = 2,


    /// <summary>
    /// 公式计算
    /// </summary>
    [Description("公式计算")]
    FormulaCalculation = 3
}
