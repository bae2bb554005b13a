using System.ComponentModel;

namespace MideMex.MidaLia.AICapability;

/// <summary>
/// AI应用类型
/// </summary>
[Description("AI应用类型")]
public enum AICapability
{
    /// <summary>
    /// 代码生成
    /// </summary>
    [Description("代码生成")]
    CodeGeneration = 1,
    /// <summary>
    /// 自然语言查询
    /// </summary>
    [Description("自然语言查询")]
    NaturalLanguageQuery = 2,
    /// <summary>
    /// 数据分析
    /// </summary>
    [Description("数据分析")]
    DataAnalysis = 3,
}
