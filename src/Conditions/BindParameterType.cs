/*
 * Lists where a bound parameter's value comes from; members are numbered from 1, and each has a
 * display description.
 */
using System.ComponentModel;

namespace MideMex.MidaLia.Conditions;

/// <summary>
/// 参数类型
/// </summary>
[Description("参数类型")]
public enum BindParameterType
{
    [Description("固定值")]
    Constant = 1,

    [Description("系统函数")]
    SystemFunction,

    [Description("业务数据")]
    BusinessData,

    [Description("流程状态数据")]
    FlowStatus,
}
