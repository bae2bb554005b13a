/*
 * Tests DynamicData, a row type that also carries a ViewCode. The tests cover DataTable import
 * tagged with that code, conversion by TableFieldType and by ControlType, SQL parameter literals,
 * the Id check and DataStatus. Its date literal differs from DynamicDataDto's: month and day are
 * not zero-padded.
 */
using System.Data;
using MideMex.MidaLia.BusinessDatas;
using MideMex.MidaLia.SystemDictionaries.Controls;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

namespace MideMex.MidaLia.Tests;

public class DynamicDataTests
{
    [Fact]
    public void RowsFromDataTableAreTaggedWithTheViewCode()
    {
        var table = new DataTable();
        table.Columns.Add("Name", typeof(string));
        table.Rows.Add("Tea");
        table.Rows.Add(DBNull.Value);

        // Every row gets the view code passed in, "V1" here.
        var rows = DynamicData.ParseToDynamicList(table, "V1");

        Assert.All(rows, row => Assert.Equal("V1", row.ViewCode));
        // GetParameterValue finds "Name" through the lower-case "name", so lookups ignore case.
        Assert.Equal("'Tea'", rows[0].GetParameterValue("name"));
        Assert.Null(rows[1]["Name"]);
        // Both anonymous-object properties, Name and Qty, become fields.
        Assert.Equal(2, DynamicData.Parse(new { Name = "Tea", Qty = 2 }).GetFields().Count);
    }

    [Fact]
    public void GetObjectValueConvertsByFieldType()
    {
        var id = Guid.NewGuid();
        var data = new DynamicData { ["Qty"] = "5", ["Price"] = "2.5", ["Id"] = id.ToString(), ["Paid"] = "true" };

        // GetObjectValue parses the stored text by the given type: "5" to int 5, "2.5" to 2.5m,
        // Guid text to a Guid and "true" to a bool. The undefined type value 0 returns the text
        // unchanged.
        Assert.Equal(5, data.GetObjectValue("Qty", TableFieldType.Int));
        Assert.Equal(2.5m, data.GetObjectValue("Price", TableFieldType.Number));
        Assert.Equal(id, data.GetObjectValue("Id", TableFieldType.Guid));
        Assert.Equal(true, data.GetObjectValue("Paid", TableFieldType.Boolean));
        Assert.Equal("5", data.GetObjectValue("Qty", (TableFieldType)0));
        // Unlike DynamicDataDto.GetValue, GetValue<int?> on a missing field gives null instead of
        // throwing.
        Assert.Equal(id, data.GetValue<Guid?>("Id"));
        Assert.Null(data.GetValue<int?>("Missing"));
    }

    [Fact]
    public void ParameterValuesAreSqlLiterals()
    {
        var data = new DynamicData { ["Empty"] = null, ["Qty"] = 12L, ["Paid"] = false, ["Name"] = "O'Neil" };
        // The expected literal '2024-3-5 09:07:00.0000' has no zero padding on month or day.
        data.SetValue("Day", new DateTime(2024, 3, 5, 9, 7, 0));

        Assert.Equal("NULL", data.GetParameterValue("Empty"));
        Assert.Equal("12", data.GetParameterValue("Qty"));
        // false formats as 0, and the long 12L as its plain digits.
        Assert.Equal("0", data.GetParameterValue("Paid"));
        Assert.Equal("'2024-3-5 09:07:00.0000'", data.GetParameterValue("Day"));
        Assert.Equal("'O''Neil'", data.GetParameterValue("Name"));
    }

    [Fact]
    public void CheckIdAndDataStatus()
    {
        var data = new DynamicData();
        // CheckId is false with no Id and with Guid.Empty, and true only for the new Guid.
        Assert.False(data.CheckId());
        data["Id"] = Guid.Empty;
        Assert.False(data.CheckId());
        data["Id"] = Guid.NewGuid();
        Assert.True(data.CheckId());

        data.SetDataStatus(DataStatus.Insert);
        Assert.Equal(DataStatus.Insert, data.GetDataStatus());
        // An int that GetDataStatus cannot map to a status, 9 here, gives Normal.
        data.SetValue("DataStatus", 9);
        Assert.Equal(DataStatus.Normal, data.GetDataStatus());
    }

    [Fact]
    public void SetValueStoresANewDefaultDateAsNull()
    {
        var data = new DynamicData();
        data.SetValue("Created", default(DateTime));

        Assert.True(data.ContainsKey("Created"));
        Assert.Null(data["Created"]);
    }

    [Fact]
    public void SetDynamicDataConvertsByControlType()
    {
        var id = Guid.NewGuid();
        // The source keys differ from the target names, so each call names both. The ControlType
        // picks the conversion.
        var source = new DynamicData { ["qty"] = "4", ["customer"] = id.ToString(), ["note"] = 17 };
        var target = new DynamicData();

        target.SetDynamicData(ControlType.Int, "Qty", "qty", source);
        target.SetDynamicData(ControlType.ForeignKey, "CustomerId", "customer", source);
        target.SetDynamicData(ControlType.Text, "Note", "note", source);

        // Int turns "4" into 4, ForeignKey turns Guid text into a Guid, and Text turns the number
        // 17 into "17".
        Assert.Equal(4, target["Qty"]);
        Assert.Equal(id, target["CustomerId"]);
        Assert.Equal("17", target["Note"]);
    }
}
