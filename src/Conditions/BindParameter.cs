/*
 * Describes a parameter binding: a title, a code, a binding type and a formula for its value.
 */
using MideMex.MidaLia.SystemDictionaries;

namespace MideMex.MidaLia.Conditions;

public class BindParameter
{
    public required string Title { get; set; }
    public required string Code { get; set; }
    public required BindParameterType BindParameterType { get; set; }
    public required string ValueFormula { get; set; }
}
