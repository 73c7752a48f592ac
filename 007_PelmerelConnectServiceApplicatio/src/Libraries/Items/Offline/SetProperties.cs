/*
 * Callback pairing a library item with its stored LibraryItemProperties so the caller can set
 * values.
 */
using Pelmerel.Connect.Service.Application.Database;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Offline;

public delegate void SetProperties<in TLibraryItem>(TLibraryItem item, LibraryItemProperties properties)
    where TLibraryItem : LibraryItem;
