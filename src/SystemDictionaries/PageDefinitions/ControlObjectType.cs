using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions;

/// <summary>
/// 控制对象类型
/// </summary>
[Description("控制对象类型")]
public enum ControlObjectType
{
    /// <summary>
    /// 按钮
    /// </summary>
    [Description("按钮")]
    Button = 1,

    /// <summary>
    /// 控件
    /// </summary>
    [Description("控件")]
    Control = 2,

    /// <summary>
    /// 外部数据
    /// </summary>
    [Description("外部数据")]
    ExternalData = 3
}
