/*
 * Expression kinds with no explicit values, so Column is 0 and SystemFunction is 4.
 */
namespace MideMex.MidaLia.DataFactories;
public enum ExpressionType
{
    Column,
    Value,
    Formula,
    Binary,
    SystemFunction
}
