/*
 * Wraps an email address that is checked to be non-blank and at least three characters long. The
 * address is stored lowercased and trimmed, so equality and hashing ignore letter case and
 * surrounding spaces.
 */
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Connect.Service.Application.Authentication.Types;

public readonly struct Email : IEquatable<Email>
{
    private readonly string m_value;

    public Email(string value)
    {
        Guard.IsNotNullOrWhiteSpace(value);
        Guard.IsGreaterThanOrEqualTo(value.Trim().Length, 3);

        m_value = value.ToLowerInvariant().Trim();
    }

    public string Value => m_value;

    public override string ToString() => Value;

    #region Equals

    public static bool operator !=(Email left, Email right) => !(left == right);

    public static bool operator ==(Email left, Email right) => left.Equals(right);

    public override int GetHashCode() => EqualityComparer<string>.Default.GetHashCode(m_value);

    public override bool Equals(object? obj) => obj is Email email && Equals(email);

    /// <summary>
    /// A default(Email) skips the constructor and holds null, and two such values compare equal.
    /// </summary>
    public bool Equals(Email other) => EqualityComparer<string>.Default.Equals(m_value, other.m_value);

    #endregion
}
