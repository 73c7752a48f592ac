/*
 * Path to the latest setup executable, read from the exe_path key.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

public sealed record LatestSetupPackage
{
    [JsonPropertyName("exe_path")]
    public string ExePath { get; init; } = string.Empty;
}
