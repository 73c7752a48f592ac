/*
 * JsonException raised when a reader stands on the wrong token type. Its constructor is private,
 * so ThrowIfNot is the only way to create one, and the message names both the token type found and
 * the one expected.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace Pelmerel.Connect.Shared.Json;

public sealed class InvalidTokenTypeJsonException : JsonException
{
    private InvalidTokenTypeJsonException(JsonTokenType found, JsonTokenType expected) : base($"Invalid TokenType '{found}': Expected '{expected}'")
    {
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static void ThrowIfNot(JsonTokenType found, JsonTokenType expected)
    {
        if (found != expected)
        {
            throw new InvalidTokenTypeJsonException(found, expected);
        }
    }
}
