using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.WorkFlows.WorkFlowInstances;
/// <summary>
/// 任务类型
/// </summary>
[Description("任务类型")]
public enum AssignTaskType
{
    /// <summary>
    /// 正常
    /// </summary>
    [Description("正常")]
    Normal = 1,

    /// <summary>
    /// 修改
    /// </summary>
    [Description("修改")]
    Modify,

    /// <summary>
    /// 传阅
    /// </summary>
    [Description("传阅")]
    Notice

}
