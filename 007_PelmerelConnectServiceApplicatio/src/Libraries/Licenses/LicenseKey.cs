/*
 * Value type for a user's product key. The constructor rejects null through Guard and stores the
 * trimmed text, so " AB " becomes "AB".
 */
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Connect.Service.Application.Libraries.Licenses;

/// <summary>
/// Represents the product key for a user.
/// </summary>
public readonly record struct LicenseKey
{
    public static readonly LicenseKey Empty = new( string.Empty );

    public LicenseKey( string value )
    {
        Guard.IsNotNull( value );

        Value = value.Trim();
    }

    public string Value { get; }

    public override string ToString()
    {
        return Value;
    }
}
