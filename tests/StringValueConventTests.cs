/*
 * Tests ConventToObject, which trims spaces and surrounding quotes from text and then parses it by
 * TableFieldType.
 */
using MideMex.MidaLia.DataFactories;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

namespace MideMex.MidaLia.Tests;

public class StringValueConventTests
{
    [Fact]
    public void TextBecomesATypedValueWithQuotesAndSpacesTrimmed()
    {
        var id = Guid.NewGuid();

        Assert.Equal(12, " '12' ".ConventToObject(TableFieldType.Int));
        Assert.Equal(3.25m, "\"3.25\"".ConventToObject(TableFieldType.Number));
        Assert.Equal(new DateTime(2024, 3, 5), "'2024-03-05'".ConventToObject(TableFieldType.Date));
        Assert.Equal(id, $"'{id}'".ConventToObject(TableFieldType.Guid));
        // Only the outer quotes are removed; the quote inside O'Neil stays. The undefined type 0
        // gives null.
        Assert.Equal("O'Neil", " 'O'Neil' ".ConventToObject(TableFieldType.Text));
        Assert.Null("x".ConventToObject((TableFieldType)0));
    }

    [Fact]
    public void BooleanWords()
    {
        // "1", "TRUE", a quoted "true" and "是" read as true; "0", "yes" and "否" read as false.
        Assert.All(["1", "TRUE", "'true'", "是"], word => Assert.Equal(true, word.ConventToObject(TableFieldType.Boolean)));
        Assert.All(["0", "yes", "否"], word => Assert.Equal(false, word.ConventToObject(TableFieldType.Boolean)));
    }

    [Fact]
    public void AMalformedNumberThrows()
    {
        // Text that fails to parse as the type throws FormatException instead of returning null.
        Assert.Throws<FormatException>(() => "'twelve'".ConventToObject(TableFieldType.Int));
    }
}
