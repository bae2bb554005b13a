using MideMex.MidaLia.BusinessDatas;
using MideMex.MidaLia.DataFactories;
using MideMex.MidaLia.SystemDictionaries.JoinConditions;

namespace MideMex.MidaLia.Tests;

public class FilterConditionConverterTests
{
    [Fact]
    public void BothMethodsNoneIsRefused()
    {
        var conditions = new List<FilterCondition>
        {
            new() { Key = "A", Value = "1", LeftConditionMethod = JoinConditionMethod.None, JoinConditionMethod = JoinConditionMethod.None }
        };

        var error = Assert.Throws<ArgumentOutOfRangeException>(() => conditions.ConvertToExpressionTree());
        Assert.Equal("condition", error.ParamName);
    }
}
