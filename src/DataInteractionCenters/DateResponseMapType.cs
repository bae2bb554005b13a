namespace MideMex.MidaLia.DataInteractionCenters;

/// <summary>
/// 参数类型
/// </summary>
public enum DateResponseMapType
{
    /// <summary>
    /// json路径
    /// </summary>
    JsonPath = 1,
    /// <summary>
    /// 固定值
    /// </summary>
    ConstantValue,
    /// <summary>
    /// 系统函数
    /// </summary>
    SystemFunction,
}
