/*
 * Sets conventions that apply to every property of a given type across the whole model. Each one
 * gives typed identifiers, emails and URIs a text length limit and, where needed, a value
 * converter. They take effect when called on the builder that EF Core passes to
 * ConfigureConventions, before entity configuration runs. Each method returns the same builder so
 * that the calls can be chained.
 */
using System.Diagnostics.CodeAnalysis;
using Pelmerel.Connect.Service.Application.Authentication.Types;
using Pelmerel.Connect.Service.Application.Database.Types;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Microsoft.EntityFrameworkCore;

namespace Pelmerel.Connect.Service.Application.Database.ValueConverters;

internal static class ModelConfigurationBuilderExtension
{
  internal static ModelConfigurationBuilder AddEmailConvention(this ModelConfigurationBuilder builder)
  {
    builder
      .Properties<Email>()
      .HaveMaxLength(512)
      .HaveConversion<EmailValueConverter>();

    return builder;
  }

  internal static ModelConfigurationBuilder AddUserIdConvention(this ModelConfigurationBuilder builder)
  {
    // A limit of 40 leaves room for the 36-character text form of a Guid and matches the Id column
    // of the Users table.
    builder
      .Properties<UserId>()
      .HaveMaxLength(40)
      .HaveConversion<UserIdValueConverter>();

    return builder;
  }

  internal static ModelConfigurationBuilder AddLibraryCategoryIdConvention(this ModelConfigurationBuilder builder)
  {
    builder
      .Properties<LibraryCategoryId>()
      .HaveMaxLength(40)
      .HaveConversion<LibraryCategoryIdValueConverter>();

    return builder;
  }

  internal static ModelConfigurationBuilder AddLibraryItemInstallationIdConvention(this ModelConfigurationBuilder builder)
  {
    builder
      .Properties<LibraryItemInstallationId>()
      .HaveMaxLength(40)
      .HaveConversion<LibraryItemInstallationIdValueConverter>();

    return builder;
  }

  internal static ModelConfigurationBuilder AddInternalUserIdConvention(this ModelConfigurationBuilder builder)
  {
    builder
      .Properties<InternalUserId>()
      .HaveMaxLength(40)
      .HaveConversion<InternalUserIdValueConverter>();

    return builder;
  }

  internal static ModelConfigurationBuilder AddLibraryItemIdConvention(this ModelConfigurationBuilder builder)
  {
    // Library item IDs may be up to 128 characters, longer than the 40 allowed for the other
    // identifiers.
    builder
      .Properties<LibraryItemId>()
      .HaveMaxLength(128)
      .HaveConversion<LibraryItemIdValueConverter>();

    return builder;
  }

  internal static ModelConfigurationBuilder AddLibraryProviderIdConvention(this ModelConfigurationBuilder builder)
  {
    builder
      .Properties<LibraryProviderId>()
      .HaveMaxLength(36)
      .HaveConversion<LibraryProviderIdValueConverter>();

    return builder;
  }

  internal static ModelConfigurationBuilder AddLibraryItemPropertiesConvention(this ModelConfigurationBuilder builder)
  {
    // There is no HaveMaxLength here, so the JSON column gets no length limit.
    builder
      .Properties<LibraryItemProperties?>()
      .HaveConversion<LibraryItemPropertiesValueConverter>();

    return builder;
  }

  internal static ModelConfigurationBuilder AddUriConvention(this ModelConfigurationBuilder builder)
  {
    builder
      .Properties<Uri>()
      .HaveMaxLength(4096);

    // Uri is a reference type, so Uri? names the same type as Uri, and this call adds
    // NullableUriValueConverter to the same properties configured above.
    builder
      .Properties<Uri?>()
      .HaveMaxLength(4096)
      .HaveConversion<NullableUriValueConverter>();

    return builder;
  }
}
