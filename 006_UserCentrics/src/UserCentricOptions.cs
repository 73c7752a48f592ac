/*
 * Settings handed to the script's initialize call, with the language defaulting to "en".
 */
namespace UserCentrics;

internal record UserCentricOptions
{
    public string DataSettingsId { get; init; } = string.Empty;

    public string InitialLanguage { get; init; } = "en";
}
