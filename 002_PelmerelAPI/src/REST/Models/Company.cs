/*
 * A company identified by number and name, both defaulting to empty values.
 */
namespace Pelmerel.API.REST.Models;

public sealed record Company
{
    public int Id { get; init; } = 0;
    public string Name { get; init; } = string.Empty;
}
