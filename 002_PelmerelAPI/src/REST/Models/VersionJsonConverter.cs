/*
 * Reads and writes VersionEx as a JSON string. Non-string tokens and blank strings become
 * VersionExFactory.Empty, any other text goes through VersionExFactory.Create, and writing emits
 * value.ToString().
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Version=Pelmerel.Connect.Shared.Types.Version;

namespace Pelmerel.API.REST.Models;

internal sealed class VersionJsonConverter : JsonConverter<Version.VersionEx>
{
	public override Version.VersionEx Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		if (reader.TokenType != JsonTokenType.String)
			return Version.VersionExFactory.Empty;

		var versionString = reader.GetString();
		if (string.IsNullOrWhiteSpace(versionString))
			return Version.VersionExFactory.Empty;

		return Version.VersionExFactory.Create(versionString);
	}

	public override void Write(Utf8JsonWriter writer, Version.VersionEx value, JsonSerializerOptions options)
	{
		writer.WriteStringValue(value.ToString());
	}
}
