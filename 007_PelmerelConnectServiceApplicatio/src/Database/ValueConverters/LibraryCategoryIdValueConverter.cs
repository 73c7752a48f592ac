/*
 * Saves a LibraryCategoryId as its text and rebuilds it through the constructor, which checks the
 * length again, when the column is read.
 */
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Pelmerel.Connect.Service.Application.Database.ValueConverters;

internal sealed class LibraryCategoryIdValueConverter() : ValueConverter<LibraryCategoryId, string>
(
  id => id.Value,
  value => new LibraryCategoryId(value),
  null
);
