/*
 * Saves an InternalUserId as its text and wraps the text again when the column is read.
 */
using Pelmerel.Connect.Service.Application.Database.Types;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Pelmerel.Connect.Service.Application.Database.ValueConverters;

internal sealed class InternalUserIdValueConverter() : ValueConverter<InternalUserId, string>
(
  id => id.Value,
  value => new InternalUserId(value),
  null
);
