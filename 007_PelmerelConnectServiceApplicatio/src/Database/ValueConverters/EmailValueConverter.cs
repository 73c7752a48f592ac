/*
 * Saves an Email as its lowercased text and rebuilds it through the Email constructor when the column
 * is read.
 */
using Pelmerel.Connect.Service.Application.Authentication.Types;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Pelmerel.Connect.Service.Application.Database.ValueConverters;

internal sealed class EmailValueConverter() : ValueConverter<Email, string>
(
  email => email.Value,
  value => new Email(value),
  null
);
