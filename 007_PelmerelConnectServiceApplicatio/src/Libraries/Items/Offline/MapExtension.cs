/*
 * Copies a library item's name, archive flag and four image URIs onto a database row; a missing
 * image sets its column to null, replacing any stored URI.
 */
using System;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Offline;

internal static class MapExtension
{
    public static void AssignTo(this LibraryItem from, Database.LibraryItem to)
    {
        to.Name = from.Name;
        to.IsArchived = from.IsArchived;
        to.Poster = from.Images.Poster.MapTo();
        to.Icon = from.Images.Icon.MapTo();
        to.Logo = from.Images.Logo.MapTo();
        to.Hero = from.Images.Hero.MapTo();
    }

    private static Uri? MapTo(this LibraryItemImage? libraryItemImage)
    {
        return libraryItemImage?.Uri;
    }
}
