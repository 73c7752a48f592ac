/*
 * Saves a LibraryItemInstallationId as its Guid, which SQLite keeps as TEXT, and wraps the Guid again
 * when read.
 */
using Pelmerel.Connect.Service.Application.Database.Types;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Pelmerel.Connect.Service.Application.Database.ValueConverters;

internal sealed class LibraryItemInstallationIdValueConverter() : ValueConverter<LibraryItemInstallationId, Guid>
(
  id => id.Value,
  value => new LibraryItemInstallationId(value),
  null
);
