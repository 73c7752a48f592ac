/*
 * Saves a LibraryItemId as its Value text and rebuilds it with LibraryItemId.Parse when the column
 * is read.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Pelmerel.Connect.Service.Application.Database.ValueConverters;

internal sealed class LibraryItemIdValueConverter() : ValueConverter<LibraryItemId, string>
(
  id => id.Value,
  value => LibraryItemId.Parse(value),
  null
);
