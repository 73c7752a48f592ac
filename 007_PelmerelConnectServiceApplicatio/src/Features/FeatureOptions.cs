/*
 * Names feature switches as constants, grouped in nested classes. The offline simulation switch is
 * built by nameof as Simulate_Offline, so renaming either class changes the key.
 */
namespace Pelmerel.Connect.Service.Application.Features;

/// <summary>
/// The options to enable or disable features.
/// </summary>
public static class FeatureOptions
{
    public static class Simulate
    {
        public const string Offline = nameof(Simulate) + "_" + nameof(Offline);
    }
}
