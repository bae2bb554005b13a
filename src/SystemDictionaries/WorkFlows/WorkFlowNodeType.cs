using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.WorkFlows
{
    /// <summary>
    /// 流程节点类型
    /// </summary>
    [Description("流程节点类别")]
    public enum WorkFlowNodeType
    {
        /// <summary>
        /// 开始节点
        /// </summary>
        [Description("开始节点")]
        StartNode = 1,

        /// <summary>
        /// 工作节点
        /// </summary>
        [Description("工作节点")]
        WorkNode,

        /// <summary>
        /// 系统自动节点
        /// </summary>
        [Description("自动节点")]
        AutoNode,

        /// <summary>
        /// 子工作计划
        /// </summary>
        [Description("子流程节点")]
        SubWorkFlow,

        /// <summary>
        /// 结束节点
        /// </summary>
        [Description("结束节点")]
        EndNode
    }
}
