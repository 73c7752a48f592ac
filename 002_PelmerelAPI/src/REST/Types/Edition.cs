/*
 * Describes an edition read from JSON; both members are required, so a payload without edition_id
 * or reg_string fails to deserialize.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Types;

public sealed record Edition
{
    [JsonPropertyName("edition_id")]
    public required EditionId EditionId { get; init; }

    [JsonPropertyName("reg_string")]
    public required string RegString { get; init; }
}
