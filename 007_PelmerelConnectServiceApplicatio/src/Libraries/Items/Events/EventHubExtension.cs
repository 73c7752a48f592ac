/*
 * Resolves the item event hub from the service provider and wraps each item event in a one-call
 * send. Each helper builds the event and returns the hub's ValueTask without awaiting it, so
 * callers must await it themselves. Every event constructor guards its id, so building the event
 * checks the id before anything reaches the hub.
 */
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Shared.Types;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Events;

public static class EventHubExtension
{
  /// <summary>
  /// GetRequiredService throws InvalidOperationException when no IEventHub&lt;LibraryItemEvent&gt;
  /// is registered.
  /// </summary>
  public static IEventHub<LibraryItemEvent> GetLibraryItemEventHub(
   this IServiceProvider serviceProvider)
  {
    return serviceProvider.GetRequiredService<IEventHub<LibraryItemEvent>>();
  }

  public static ValueTask SendLibraryItemActionsChangedEvent(
    this IEventHub<LibraryItemEvent> hub,
    LibraryItemId id,
    CancellationToken cancellationToken = default)
  {
    // The event base rejects LibraryItemId.Empty through Guard, so an empty id throws
    // ArgumentException here and nothing is sent.
    var @event = new LibraryItemActionsChangedEvent(id);

    return hub.Send(@event, cancellationToken);
  }

  public static ValueTask SendLibraryItemIsQueuedChangedEvent(
    this IEventHub<LibraryItemEvent> hub,
    LibraryItemId id,
    bool isQueued,
    CancellationToken cancellationToken = default)
  {
    var @event = new LibraryItemIsQueuedChangedEvent(id, isQueued);
    return hub.Send(@event, cancellationToken);
  }

  public static ValueTask SendLibraryItemIsArchivedChangedEvent(
    this IEventHub<LibraryItemEvent> hub,
    LibraryItemId id,
    CancellationToken cancellationToken = default)
  {
    var @event = new LibraryItemIsArchivedChangedEvent(id);
    return hub.Send(@event, cancellationToken);
  }

  public static ValueTask SendLibraryItemDownloadProgressChangedEvent(
      this IEventHub<LibraryItemEvent> hub,
      LibraryItemId id,
      double progress,
      Bytes totalSize,
      Bytes receivedSize,
      TimeSpan elapsedTime,
      CancellationToken cancellationToken = default)
  {
    // Progress, sizes and elapsed time are passed through as given; no range or consistency check
    // happens on this path.
    var @event = new LibraryItemDownloadProgressChangedEvent(id, progress, totalSize, receivedSize, elapsedTime);
    return hub.Send(@event, cancellationToken);
  }

  public static ValueTask SendLibraryItemProcessStartedEvent(
    this IEventHub<LibraryItemEvent> hub,
    LibraryItemId id,
    LibraryItemProcessType type,
    CancellationToken cancellationToken = default)
  {
    var @event = new LibraryItemProcessStartedEvent(id, type);
    return hub.Send(@event, cancellationToken);
  }

  public static ValueTask SendLibraryItemProcessStoppedEvent(
    this IEventHub<LibraryItemEvent> hub,
    LibraryItemId id,
    LibraryItemProcessType type,
    int exitCode,
    CancellationToken cancellationToken = default)
  {
    // The exit code is forwarded unchanged, so callers decide what counts as success.
    var @event = new LibraryItemProcessStoppedEvent(id, type, exitCode);
    return hub.Send(@event, cancellationToken);
  }
}
