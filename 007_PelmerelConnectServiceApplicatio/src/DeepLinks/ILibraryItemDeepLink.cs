/*
 * Marks a deep link that points to a library item by its identifier.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

public interface ILibraryItemDeepLink
{
    LibraryItemId LibraryItemId { get; }
}
