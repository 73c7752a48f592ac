/*
 * Saves a Uri as its text and parses the text back into a Uri when the column is read. EF Core
 * passes no nulls to a converter, so a null Uri stays a null column and the reverse.
 */
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Pelmerel.Connect.Service.Application.Database.ValueConverters;

internal sealed class NullableUriValueConverter() : ValueConverter<Uri?, string?>
(
  uri => uri!.OriginalString,
  value => new Uri(value!, UriKind.RelativeOrAbsolute),
  null
);
