using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.Authorizations;

/// <summary>
/// 权限类别
/// </summary>
[Description("权限类别")]
public enum AuthorizationType
{
    /// <summary>
    /// 业务权限
    /// </summary>
    [Description("业务权限")]
    Business = 1,

    /// <summary>
    /// 流程节点权限
    /// </summary>
    [Description("流程节点权限")]
    WorkFlowNode = 2
}
