/*
 * Resolves the library-wide event hub from the service provider and sends an items-added event;
 * GetRequiredService throws when no hub is registered.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Events;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Libraries.Events;

static class EventHubExtensions
{
  public static IEventHub<LibraryEvent> GetLibraryEventHub(
      this IServiceProvider serviceProvider)
  {
    return serviceProvider.GetRequiredService<IEventHub<LibraryEvent>>();
  }

  /// <summary>
  /// The token comes before the params ids, so callers pass it, or default, positionally; sending
  /// no ids builds an event with an empty array.
  /// </summary>
  public static ValueTask SendLibraryItemsAddedEvent(
    this IEventHub<LibraryEvent> hub,
    CancellationToken cancellationToken = default,
    params LibraryItemId[] ids)
  {
    var @event = new LibraryItemsAddedEvent(ids);
    return hub.Send(@event, cancellationToken);
  }
}
