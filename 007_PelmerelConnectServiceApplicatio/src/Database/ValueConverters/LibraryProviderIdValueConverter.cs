/*
 * Saves a LibraryProviderId as its Guid, which SQLite keeps as TEXT, and wraps the Guid again when
 * read.
 */
using Pelmerel.Connect.Service.Application.Libraries;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Pelmerel.Connect.Service.Application.Database.ValueConverters;

internal sealed class LibraryProviderIdValueConverter() : ValueConverter<LibraryProviderId, Guid>
(
  id => id.Value,
  value => new LibraryProviderId(value),
  null
);
