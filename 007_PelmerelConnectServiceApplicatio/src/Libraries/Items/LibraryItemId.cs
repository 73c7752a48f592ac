/*
 * Strongly typed item identifier that is built only through Parse, which trims its input and
 * reuses the shared Empty and predefined instances. TryParse wraps Parse to meet the IParsable
 * contract. A nested converter reads and writes the id as a plain JSON string.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using Pelmerel.Connect.Shared.Json;
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Connect.Service.Application.Libraries.Items;

/// <summary>
/// Represents a unique identifier for a library item.
/// </summary>
[ JsonConverter( typeof( LibraryItemIdJsonConverter ) ) ]
public sealed record LibraryItemId : IParsable<LibraryItemId>
{
    public static readonly LibraryItemId Empty       = new( string.Empty );
    public static readonly LibraryItemId PelmerelApp = new( "0401" );

    private LibraryItemId( string value )
    {
        Value = value;
    }

    public string Value { get; }

    public override string ToString()
    {
        return Value;
    }

    public static LibraryItemId Parse( string s )
    {
        return Parse( s, null );
    }

    public static LibraryItemId Parse( string s, IFormatProvider? provider )
    {
        Guard.IsNotNull( s );

        var trimmed = s.Trim();

        // The predefined id comes back as its shared instance rather than as a new record; record
        // equality treats the two alike either way.
        if ( trimmed == PelmerelApp.Value )
        {
            return PelmerelApp;
        }

        // Input that is empty or only whitespace yields the shared Empty instance.
        if ( trimmed.Length <= 0 )
        {
            return Empty;
        }

        return new LibraryItemId( trimmed );
    }

    public static bool TryParse( [ NotNullWhen( true ) ] string? s,
                                 IFormatProvider? provider,
                                 [ MaybeNullWhen( false ) ] out LibraryItemId result )
    {
        // Null is the only failing case; any other string, even one that is only whitespace,
        // parses, because Parse never rejects non-null input.
        if ( s is null )
        {
            result = null;
            return false;
        }

        result = Parse( s, provider );
        return true;
    }

    private sealed class LibraryItemIdJsonConverter : JsonConverter<LibraryItemId>
    {
        public override LibraryItemId Read( ref Utf8JsonReader   reader,
                                            Type                 typeToConvert,
                                            JsonSerializerOptions options )
        {
            // Tokens that are not strings, and strings that are null or only whitespace, throw
            // before parsing, so deserialization never produces Empty.
            InvalidTokenTypeJsonException.ThrowIfNot( reader.TokenType, JsonTokenType.String );

            var value = reader.GetString();
            Guard.IsNotNullOrWhiteSpace( value );

            return Parse( value );
        }

        public override void Write( Utf8JsonWriter writer, LibraryItemId value, JsonSerializerOptions options )
        {
            writer.WriteStringValue( value.Value );
        }
    }
}
