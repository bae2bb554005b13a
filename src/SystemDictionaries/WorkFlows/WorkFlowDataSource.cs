/*
 * Workflow data sources numbered from 1: BusinessData 1 through WorkFlowNodeData 3.
 */
namespace MideMex.MidaLia.SystemDictionaries.WorkFlows
{
    public enum WorkFlowDataSource { 
        BusinessData = 1,
        WorkFlowData,
        WorkFlowNodeData
    }
}
