/*
 * Defines a named, coded parameter with a field type, a value-taking type and an optional default
 * value, plus constraints on it: maximum text length, decimal scale, whether a value is required,
 * and whether it is an output.
 */
using System.ComponentModel.DataAnnotations;
using MideMex.MidaLia.SystemDictionaries;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

namespace MideMex.MidaLia.Conditions;

public class DefinitionParameter
{
    public required string Title { get; set; }
    public required string Code { get; set; }
    public TableFieldType ParameterType { get; set; }
    public ValueTakingType ValueTakingType { get; set; }
    public string DefaultValue { get; set; }
    /// <summary>
    /// 是否输出型变量
    /// </summary>
    public bool IsOutPut { get; set; }
    public int SortNo { get; set; }
    /// <summary>
    /// 文本最大长度
    /// </summary>
    public int Length { get; set; }
    /// <summary>
    /// 数值小数位数
    /// </summary>
    public int ScaleLength { get; set; }
    /// <summary>
    /// 是否必填值
    /// </summary>
    public bool IsRequired { get; set; }
}
