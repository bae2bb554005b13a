/*
 * Actions after a failed step, unnumbered: Continue 0, QuitWithSuccess 1, QuitWithFailure 2.
 */
namespace MideMex.MidaLia.SystemDictionaries.ScheduledTasks;

/// <summary>
/// 步骤失败操作
/// </summary>
public enum StepFailureAction
{
    Continue,
    QuitWithSuccess,
    QuitWithFailure
}
