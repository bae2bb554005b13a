using System;
using MideMex.MidaLia.Domain.Shared.EnumHelpers;

namespace MideMex.MidaLia.SystemDictionaries.WorkFlows.WorkFlowInstances
{
    /// <summary>
    /// 任务分配方式
    /// </summary>
    [System.ComponentModel.Description("任务分配方式")]
    public enum TaskAllocationMethod
    {
        /// <summary>
        /// 全部分配
        /// </summary>
        [System.ComponentModel.Description("全部分配")]
        All = 1,//全部分配

        /// <summary>
        /// 随机分配
        /// </summary>
        [System.ComponentModel.Description("随机分配")]
        Random = 2,//随机分配

        /// <summary>
        /// 循环分配
        /// </summary>
        [System.ComponentModel.Description("循环分配")]
        RoundRobin = 3,//循环分配

        /// <summary>
        /// 负载均衡
        /// </summary>
        [System.ComponentModel.Description("负载均衡")]
        LoadBalance=4,//负载均衡
    }

    /// <summary>
    /// Unlike the other lists here, this enum has no Description labels, so any helper that reads
    /// Description attributes for display text finds none for these values.
    /// </summary>
    public enum TaskFinishType
    {
        /// <summary>
        /// Numbering starts at 1, so default(TaskFinishType) is 0 and matches no named value.
        /// </summary>
        Normal=1,
        Transfer = 2,
        AutoFinish = 3,
        GoBackModify = 4,
        GoToNode = 5,
    }
}
