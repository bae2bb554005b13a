using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions;
/// <summary>
/// 按钮参数值类型
/// </summary>
[Description("按钮参数值类型")]
public enum ButtonParameterType
{
    /// <summary>
    /// 固定值
    /// </summary>
    [Description("固定值")]
    Constant = 1,

    /// <summary>
    /// 字段取数
    /// </summary>
    [Description("字段取数")]
    FieldData
}
