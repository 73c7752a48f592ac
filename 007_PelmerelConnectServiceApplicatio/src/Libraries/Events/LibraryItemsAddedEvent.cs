/*
 * Library event listing the ids of items added together.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;

namespace Pelmerel.Connect.Service.Application.Libraries.Events;

sealed class LibraryItemsAddedEvent(
  params LibraryItemId[] Ids) : LibraryEvent
{
  public LibraryItemId[] Ids { get; } = Ids;
}
