/*
 * Tests DynamicDataDto, a row of values keyed by field name without regard to case. The tests
 * cover building it from a DataTable or an object, typed reads through GetValue, the Id check, SQL
 * literal formatting, listing fields and reading the DataStatus entry. Each test builds its own
 * instance, so no state is shared between them.
 */
using System.Data;
using MideMex.MidaLia.BusinessDatas;

namespace MideMex.MidaLia.Tests;

public class DynamicDataDtoTests
{
    [Fact]
    public void RowsFromDataTableReadDbNullAsNull()
    {
        var table = new DataTable();
        table.Columns.Add("Name", typeof(string));
        table.Columns.Add("Qty", typeof(int));
        table.Rows.Add("Tea", 3);
        table.Rows.Add("Rice", DBNull.Value);

        // ParseToDynamicList yields one item per row. A DBNull cell keeps its key with a null
        // value instead of being dropped.
        var rows = DynamicDataDto.ParseToDynamicList(table);

        Assert.Equal(2, rows.Count);
        Assert.Equal("'Tea'", rows[0].GetSqlFormattedValue("Name"));
        Assert.Equal(3, rows[0].GetValue<int>("Qty"));
        Assert.True(rows[1].ContainsKey("Qty"));
        Assert.Null(rows[1]["Qty"]);
        // Parse reads an anonymous object's properties into fields of the same names.
        Assert.Equal("Tea", DynamicDataDto.Parse(new { Name = "Tea" }).GetValue<string>("Name"));
    }

    [Fact]
    public void HasValidIdOnlyForAPresentNonEmptyId()
    {
        // HasValidId is false for a missing key, a null Id and Guid.Empty; only a non-empty Guid
        // passes.
        Assert.False(new DynamicDataDto().HasValidId());
        Assert.False(new DynamicDataDto { ["Id"] = null }.HasValidId());
        Assert.False(new DynamicDataDto { ["Id"] = Guid.Empty }.HasValidId());
        Assert.True(new DynamicDataDto { ["Id"] = Guid.NewGuid() }.HasValidId());
    }

    [Fact]
    public void GetValueConvertsTextAndReportsMissingOrUnconvertibleFields()
    {
        var id = Guid.NewGuid();
        // All values are strings here. GetValue<T> converts them, so "7" reads as 7 and the Guid
        // text as a Guid, and GetId returns that same Guid.
        var dto = new DynamicDataDto { ["Id"] = id.ToString(), ["Qty"] = "7", ["Name"] = "Tea" };

        Assert.Equal(id, dto.GetValue<Guid>("Id"));
        Assert.Equal(id, dto.GetId());
        Assert.Equal(7, dto.GetValue<int?>("Qty"));
        // A missing field throws KeyNotFoundException instead of returning default. Text that
        // cannot become an int throws InvalidCastException.
        Assert.Throws<KeyNotFoundException>(() => dto.GetValue<int>("Price"));
        Assert.Throws<InvalidCastException>(() => dto.GetValue<int>("Name"));
    }

    [Fact]
    public void IndexerAndSetValueIgnoreCaseAndStoreDefaultsAsNull()
    {
        var dto = new DynamicDataDto();
        dto.SetValue("Name", "Tea");
        // Keys ignore case, so this call overwrites "Name" instead of adding a key. With Created
        // and Qty that leaves 3 entries.
        dto.SetValue("NAME", "Rice");
        // default(DateTime) is stored as null, but its key is kept, as the ContainsKey check
        // shows.
        dto.SetValue("Created", default(DateTime));
        dto.SetValue<int?>("Qty", null);

        Assert.Equal("Rice", dto["name"]);
        Assert.Null(dto["missing"]);
        Assert.Equal(3, dto.Count);
        Assert.Null(dto["Created"]);
        Assert.True(dto.ContainsKey("Created"));
    }

    [Fact]
    public void GetFieldsIsSortedWithoutDataStatus()
    {
        var dto = new DynamicDataDto { ["Name"] = "Tea", ["Amount"] = 1 };
        // The status is read back from a "DataStatus" entry, yet GetFields leaves that entry out
        // and sorts the rest, so Amount comes before Name.
        dto.SetDataStatus(DataStatus.Update);

        Assert.Equal(["Amount", "Name"], dto.GetFields());
    }

    [Fact]
    public void SqlFormattedValuesAreSqlLiterals()
    {
        var dto = new DynamicDataDto
        {
            ["Empty"] = null, ["Qty"] = 12, ["Price"] = 3.5m, ["Paid"] = true,
            ["Day"] = new DateTime(2024, 3, 5, 9, 7, 0), ["Name"] = "O'Neil"
        };

        // Null and missing fields both give NULL. Numbers are unquoted and true becomes 1. A
        // DateTime is quoted with a zero-padded date and four fractional digits, and a single
        // quote inside text is doubled.
        Assert.Equal("NULL", dto.GetSqlFormattedValue("Empty"));
        Assert.Equal("NULL", dto.GetSqlFormattedValue("Missing"));
        Assert.Equal("12", dto.GetSqlFormattedValue("Qty"));
        Assert.Equal("3.5", dto.GetSqlFormattedValue("Price"));
        Assert.Equal("1", dto.GetSqlFormattedValue("Paid"));
        Assert.Equal("'2024-03-05 09:07:00.0000'", dto.GetSqlFormattedValue("Day"));
        Assert.Equal("'O''Neil'", dto.GetSqlFormattedValue("Name"));
    }

    [Fact]
    public void DataStatusRoundTripsAndFallsBackToNormal()
    {
        var dto = new DynamicDataDto();
        Assert.Equal(DataStatus.Normal, dto.GetDataStatus());

        dto.SetDataStatus(DataStatus.Delete);
        Assert.Equal(DataStatus.Delete, dto.GetDataStatus());

        // A value that names no DataStatus makes GetDataStatus fall back to Normal instead of
        // throwing.
        dto["DataStatus"] = "unknown";
        Assert.Equal(DataStatus.Normal, dto.GetDataStatus());
    }
}
