/*
 * Describes, as read from JSON, how a product is found among installed programs, which executables
 * it has and how its setup runs for install and update.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

public sealed class InstallInformation
{
    /// <summary>
    /// Must be present in the JSON; the provider matches it against uninstall entry ids.
    /// </summary>
    public required string UninstallId { get; init; }

    public required LibraryItemId InternalProductId { get; init; }

    /// <summary>
    /// The JSON key is ProductExecutables, not the property name.
    /// </summary>
    [JsonPropertyName("ProductExecutables")]
    public required IReadOnlyCollection<Executable> Executables { get; init; }

    public SetupConfiguration? Install { get; init; }
    public SetupConfiguration? Update { get; init; }
}

public sealed class Executable
{
    public required string Name { get; init; }
    public required string Path { get; init; }
    public string? Parameters { get; init; }
}

public sealed class SetupConfiguration
{
    public string? Directory { get; init; }

    public IReadOnlyCollection<string>? Flags { get; init; }
}
