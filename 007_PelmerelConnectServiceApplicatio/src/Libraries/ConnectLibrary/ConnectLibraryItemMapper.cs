/*
 * Turns store query results and cached database rows into library items, and copies refreshed
 * values onto items the provider already holds. Store results get download information, licences
 * and install information parsed from JSON, and the favourite mark from the user's local rows. Cached rows get only id, name, images, install
 * information and the archive flag. New items set their archive flag silently, while AssignTo
 * publishes the change so listeners of existing items hear of it.
 */
using Pelmerel.Connect.Service.Application.Database;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Licenses;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

internal static class ConnectLibraryItemMapper
{
    public static List<ConnectLibraryItem> MapTo(this IEnumerable<IGetLibraryItems_User_Products?> products,
        IServiceProvider serviceProvider,
        IStringLocalizer localizer,
        List<UserLibraryItem> localItems)
    {
        // Null entries in the query result are dropped instead of failing the whole list.
        return products.Where(product => product != null)
            .Select(product => product!.MapTo(serviceProvider, localizer))
            .Select(item =>
            {
                item.IsFavorite = localItems.Any(local => local.LibraryItemId == item.Id && local.IsFavorite);
                return item;
            })
            .ToList();
    }

    private static ConnectLibraryItem MapTo(this IGetLibraryItems_User_Products product,
        IServiceProvider serviceProvider, IStringLocalizer localizer)
    {
        var item = new ConnectLibraryItem(serviceProvider, localizer)
        {
            Id = LibraryItemId.Parse(product.Id),
            ProviderId = ConnectLibraryProvider.ProviderId,
            Name = product.Name,
            Images = MapToImages(product),
            InstallInformation = MapToInstallInformation(product),
            DownloadInformation = DownloadMapper.MapTo(product.ProductDownload),
            Licenses = LicenseFragmentExtension.TryToMapLicenses(product.Licenses, localizer).ToList()
        };

        item.SetIsArchived(product.IsArchived, PublishEventOption.Silent);

        return item;
    }

    private static LibraryItemImages MapToImages(this IGetLibraryItems_User_Products product) =>
        new(product.Poster?.Uri,
            product.Icon?.Uri,
            product.ClearArtBackground?.Uri,
            product.HeroBackground?.Uri,
            true);

    private static InstallInformation? MapToInstallInformation(this IGetLibraryItems_User_Products product)
    {
        // Blank or missing install data gives null, so the item later falls through to the install
        // actions. Otherwise the JSON must hold the required members or deserialisation throws.
        if (!string.IsNullOrWhiteSpace(product.InstallInformation?.StringData))
        {
            return JsonSerializer.Deserialize<InstallInformation>(product.InstallInformation.StringData);
        }

        return null;
    }


    /// <summary>
    /// Name, images, companies and the uninstall entry of the target are left untouched, and the
    /// target keeps its own identity and actions.
    /// </summary>
    public static void AssignTo(this ConnectLibraryItem from, ConnectLibraryItem to)
    {
        to.InstallInformation = from.InstallInformation;
        to.DownloadInformation = from.DownloadInformation;
        to.UserRating = from.UserRating;
        to.Licenses = from.Licenses;
        to.IsFavorite = from.IsFavorite;
        // Published here because the target is already known to listeners, unlike freshly built
        // items.
        to.SetIsArchived(from.IsArchived, PublishEventOption.Publish);
    }

    public static ConnectLibraryItem ToConnectLibraryItem(this Database.LibraryItem dbItem,
        IServiceProvider serviceProvider,
        IStringLocalizer localizer)
    {
        var item = new ConnectLibraryItem(serviceProvider, localizer)
        {
            Id = dbItem.ItemId,
            ProviderId = dbItem.ProviderId,
            Name = dbItem.Name,
            Images = dbItem.ToLibraryImages(),
            InstallInformation = dbItem.Properties.GetInstallInformation()
        };

        item.SetIsArchived(dbItem.IsArchived, PublishEventOption.Silent);

        return item;
    }

    /// <summary>
    /// The cached Logo column fills the clear-art background slot.
    /// </summary>
    private static LibraryItemImages ToLibraryImages(this Database.LibraryItem item) =>
        new(item.Poster, item.Icon, item.Logo, item.Hero, true);
}
