/*
 * Identifier of a library provider backed by a Guid. Items carry it to name the provider that
 * manages them, and offline storage keys its cached rows by it. ToString gives the Guid's plain
 * text.
 */
namespace Pelmerel.Connect.Service.Application.Libraries;

public readonly record struct LibraryProviderId(Guid Value)
{
    public override string ToString()
        => Value.ToString();
}
