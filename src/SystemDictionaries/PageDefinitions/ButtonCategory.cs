using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions;
/// <summary>
/// 按钮类别
/// </summary>
[Description("按钮类别")]
public enum ButtonCategory
{
    /// <summary>
    /// 基础按钮
    /// </summary>
    [Description("基础按钮")]
    BasicButton = 1,

    /// <summary>
    /// 流程按钮
    /// </summary>
    [Description("流程按钮")]
    WorkFlowButton,

    /// <summary>
    /// 下推按钮
    /// </summary>
    [Description("下推按钮")]
    PushDownButton,

    /// <summary>
    /// 自定义函数按钮
    /// </summary>
    [Description("自定义函数按钮")]
    CustomFunctionButton,

    /// <summary>
    /// 打印按钮
    /// </summary>
    [Description("打印按钮")]
    PrintButton,
}
