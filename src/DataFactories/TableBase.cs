/*
 * Holds a table's title, code and a flag marking it as a sub-select.
 */
namespace MideMex.MidaLia.DataFactories;

public class TableBase
{
    public string Title { get; set; }
    public string Code { get; set; }
    public bool IsSubSelect { get; set; }
}
