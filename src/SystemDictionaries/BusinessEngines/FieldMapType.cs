/*
 * Lists the sources a mapped field's value can come from, numbered 1 to 5 from Constant to
 * Parameter, each with a display description.
 */
using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.BusinessEngines;

/// <summary>
/// 字段映射类型
/// </summary>
[Description("字段映射类型")]
public enum FieldMapType {
    [Description("常量")]
    Constant = 1,

    [Description("字段")]
    DataField,

    [Description("函数")]
    Function,

    [Description("公式")]
    Formula,

    [Description("参数")]
    Parameter
}
