/*
 * Render modes with explicit values: Normal is 1 and MainTable is 2.
 */
namespace MideMex.MidaLia.Print;

public enum RenderType
{
    Normal = 1,
    MainTable = 2
}
