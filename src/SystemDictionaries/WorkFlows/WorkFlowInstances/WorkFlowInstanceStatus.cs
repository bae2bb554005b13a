using MideMex.MidaLia.Domain.Shared.EnumHelpers;

namespace MideMex.MidaLia.SystemDictionaries.WorkFlows.WorkFlowInstances
{
    /// <summary>
    /// 流程状态
    /// </summary>
    [System.ComponentModel.Description("流程状态")]
    public enum WorkFlowInstanceStatus
    {
        /// <summary>
        /// 正常运作
        /// </summary>
        [System.ComponentModel.Description("正常运作")]
        Normal = 1,//正常运作

        /// <summary>
        /// 退回修改
        /// </summary>
        [System.ComponentModel.Description("退回修改")]
        BackModify = 2,//退回修改

        /// <summary>
        /// 挂起等待
        /// </summary>
        [System.ComponentModel.Description("挂起等待")]
        Suspend = 3,//挂起等待

        /// <summary>
        /// 冻结
        /// </summary>
        [System.ComponentModel.Description("冻结")]
        Frozen = 4,//冻结

        /// <summary>
        /// 关闭
        /// </summary>
        [System.ComponentModel.Description("关闭")]
        Close=5,//关闭

        /// <summary>
        /// 完成
        /// </summary>
        [System.ComponentModel.Description("完成")]
        Finish = 6,//完成

    }
}
