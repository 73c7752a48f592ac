/*
 * Saves a UserId as its Guid, which SQLite keeps as TEXT, and wraps the Guid again when read.
 */
using Pelmerel.Connect.Service.Application.Database.Types;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Pelmerel.Connect.Service.Application.Database.ValueConverters;

internal sealed class UserIdValueConverter() : ValueConverter<UserId, Guid>
(
  id => id.Value,
  value => new UserId(value),
  null
);
