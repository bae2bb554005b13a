/*
 * Contract for a condition made of left side, expression and right side text.
 */
using MideMex.MidaLia.DataFactories;

namespace MideMex.MidaLia.Conditions;

public interface IConditionBase
{
    string LeftEquation { get; set; }
    string Expression { get; set; }
    string RightEquation { get; set; }

}
