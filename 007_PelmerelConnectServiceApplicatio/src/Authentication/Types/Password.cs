/*
 * Wraps a password that is checked to be non-blank and at least five characters long. The password
 * is kept exactly as given, and equality compares the raw strings.
 */
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Connect.Service.Application.Authentication.Types;

public readonly struct Password : IEquatable<Password>
{
    private readonly string m_value;

    public Password(string value)
    {
        Guard.IsNotNullOrWhiteSpace(value);
        Guard.IsGreaterThanOrEqualTo(value.Length, 5);

        // The value is not trimmed and its case is not changed, so " abcde" and "abcde" are
        // different passwords.
        m_value = value;
    }

    public string Value => m_value;

    /// <summary>
    /// Returns a fixed mask, so interpolating or formatting a Password shows only asterisks. Read
    /// Value for the actual text.
    /// </summary>
    public override string ToString() => "************";

    #region Equals

    public static bool operator !=(Password left, Password right) => !(left == right);

    public static bool operator ==(Password left, Password right) => left.Equals(right);

    public override int GetHashCode() => EqualityComparer<string>.Default.GetHashCode(m_value);

    public override bool Equals(object? obj) => obj is Password password && Equals(password);

    public bool Equals(Password other) => EqualityComparer<string>.Default.Equals(m_value, other.m_value);

    #endregion
}
