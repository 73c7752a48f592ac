/*
 * Stores LibraryItemProperties as compact JSON text, where a null column stands for both a missing
 * collection and an empty one.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Pelmerel.Connect.Service.Application.Database.ValueConverters;

internal sealed class LibraryItemPropertiesValueConverter() : ValueConverter<LibraryItemProperties?, string?>
(
  properties => properties.ConvertToString(),
  value => value.ConvertToProperties()
);

internal static class LibraryItemPropertiesValueConverterFunctions
{
  private static readonly JsonSerializerOptions Options = new()
  {
    WriteIndented = false,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
  };

  public static string? ConvertToString(this LibraryItemProperties? properties)
  {
    // An empty collection is written as null, so it reads back as null rather than as an empty
    // collection.
    if (properties == null || properties.Count == 0)
      return null;

    return JsonSerializer.Serialize(properties, Options);
  }

  public static LibraryItemProperties? ConvertToProperties(this string? value)
  {
    if (string.IsNullOrWhiteSpace(value))
      return null;

    // Reading uses the default serializer options, not Options, and malformed JSON makes the
    // serializer throw.
    var result = JsonSerializer.Deserialize<LibraryItemProperties>(value);

    // Stored JSON that holds an empty collection also comes back as null.
    if (result == null || result.Count == 0)
      return null;

    return result;
  }
}
