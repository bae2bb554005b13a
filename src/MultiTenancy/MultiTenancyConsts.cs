namespace MideMex.MidaLia.MultiTenancy;

/// <summary>
/// A const is copied into each caller when it is compiled, so changing it requires rebuilding the
/// assemblies that use it.
/// </summary>
public static class MultiTenancyConsts
{
    /// <summary>
    /// Default value: true.
    /// </summary>
    public const bool IsEnabled = true;
}
