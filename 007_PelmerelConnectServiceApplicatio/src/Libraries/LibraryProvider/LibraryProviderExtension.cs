/*
 * Finds the provider that owns an item id by scanning the providers in order and checking each
 * one's Items. The first match wins.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Exceptions;

namespace Pelmerel.Connect.Service.Application.Libraries.LibraryProvider;

internal static class LibraryProviderExtension
{
    public static ILibraryProvider GetLibraryProviderByLibraryItemId( this IEnumerable<ILibraryProvider> providers,
                                                                      LibraryItemId id )
    {
        foreach ( ILibraryProvider provider in providers )
        {
            if ( provider.Items.Select( item => item.Id ).Contains( id ) )
            {
                return provider;
            }
        }

        // Reached when no provider lists the id, including when the provider sequence is empty.
        throw new LibraryItemProviderNotFoundException( id );
    }
}
