/*
 * Query kinds with no explicit values: Select is 0, UnionAll 1, Aggregation 2.
 */
namespace MideMex.MidaLia.DataFactories;
public enum QueryType
{
    Select,
    UnionAll,
    Aggregation
}
