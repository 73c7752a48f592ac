/*
 * Wraps a string id with value equality. JSON accepts either a string or an integer and always
 * writes a string, so 42 reads in as "42" and is written back as "42".
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Pelmerel.Analytics;

[JsonConverter(typeof(EditionIdJsonConverter))]
public readonly struct EditionId(string value) : IEquatable<EditionId>
{
	public static readonly EditionId Empty = new(string.Empty);

	public string Value { get; } = value;

	public override string ToString() => Value;

	/// <summary>
	/// Returns 12 for "12" and null for "abc".
	/// </summary>
	public int? TryToInt() => int.TryParse(Value, out var valueInt)
		? valueInt
		: null;

	#region Equals

	public bool Equals(EditionId other) => Value == other.Value;

	public override bool Equals(object? obj) => obj is EditionId other && Equals(other);

	public override int GetHashCode() => Value?.GetHashCode() ?? 0;

	public static bool operator ==(EditionId left, EditionId right) => left.Equals(right);

	public static bool operator !=(EditionId left, EditionId right) => !(left == right);

	#endregion
}

internal sealed class EditionIdJsonConverter : JsonConverter<EditionId>
{
	public override EditionId Read(
		ref Utf8JsonReader reader,
		Type typeToConvert,
		JsonSerializerOptions options)
	{
		return reader.TokenType switch
		{
			JsonTokenType.String => new EditionId(reader.GetString()!),
			JsonTokenType.Number => new EditionId(reader.GetInt64().ToString()),
			_ => throw new ArgumentOutOfRangeException($"Unsupported {nameof(JsonTokenType)} '{reader.TokenType}'"),
		};
	}

	public override void Write(
		Utf8JsonWriter writer,
		EditionId value,
		JsonSerializerOptions options)
	{
		writer.WriteStringValue(value.Value);
	}
}
