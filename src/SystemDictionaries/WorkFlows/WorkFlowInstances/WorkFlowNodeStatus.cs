using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.WorkFlows.WorkFlowInstances
{
    /// <summary>
    /// 节点状态
    /// </summary>
    [Description("节点状态")]
    public enum WorkFlowNodeStatus
    {
        /// <summary>
        /// 正常运作
        /// </summary>
        [Description("正常运作")]
        Normal = 1,

        /// <summary>
        /// 具有挂起的子流程
        /// </summary>
        [Description("挂起等待")]
        SuspendSubWorkFlow = 2,

        /// <summary>
        /// 检查状态
        /// </summary>
        [Description("检测状态")]
        CheckStatus = 3,

        /// <summary>
        /// 完成
        /// </summary>
        [Description("完成")]
        Finish = 4,
    }
}
