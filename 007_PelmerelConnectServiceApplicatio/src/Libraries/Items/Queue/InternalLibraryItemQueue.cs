/*
 * Holds pending item actions in a thread-safe FIFO and remembers the id of the most recently
 * dequeued action, so Ids lists the item in progress first and then the waiting actions that are
 * not cancelled. Callers keep a separate set of last ids through AddLastItem, RemoveLastItem and
 * ClearLastItems. Enqueuing an id removes it from that set.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Queue;

internal sealed class InternalLibraryItemQueue : ILibraryItemQueue
{
    private readonly ConcurrentQueue<QueuedAction> _queue = new();
    private          LibraryItemId                 _lastLibraryItemId = LibraryItemId.Empty;

    private readonly HashSet<LibraryItemId> _lastLibraryItemIds = [];

    public IReadOnlyCollection<LibraryItemId> Ids
    {
        get
        {
            return GetLibraryItemIds();
        }
    }

    public IReadOnlyCollection<LibraryItemId> LastIds
    {
        get
        {
            lock ( _lastLibraryItemIds ) { return _lastLibraryItemIds.ToList(); }
        }
    }

    public void ClearLastItems()
    {
        lock ( _lastLibraryItemIds ) { _lastLibraryItemIds.Clear(); }
    }

    public void RemoveLastItem( LibraryItemId libraryItemId )
    {
        lock ( _lastLibraryItemIds ) { _lastLibraryItemIds.Remove( libraryItemId ); }
    }

    public void AddLastItem( LibraryItemId libraryItemId )
    {
        lock ( _lastLibraryItemIds ) { _lastLibraryItemIds.Add( libraryItemId ); }
    }

    private List<LibraryItemId> GetLibraryItemIds()
    {
        List<LibraryItemId> result = [];

        // Example: after A is dequeued from A, B (cancelled) and C, Ids is A, then C. Cancelled
        // actions stay queued and are still dequeued; they are only hidden here.
        if ( _lastLibraryItemId != LibraryItemId.Empty )
        {
            result.Add( _lastLibraryItemId );
        }

        result.AddRange( _queue.Where( item => !item.IsCanceled )
                               .Select( item => item.LibraryItemQueueableAction.Id ) );

        return result;
    }

    public void Enqueue( LibraryItemQueueableAction itemQueueableAction )
    {
        lock ( _lastLibraryItemIds ) { _lastLibraryItemIds.Remove( itemQueueableAction.Id ); }
        _queue.Enqueue( new QueuedAction( itemQueueableAction, itemQueueableAction.QueueToken ) );
    }

    public bool TryDequeue( [ NotNullWhen( true ) ] out LibraryItemQueueableAction? item )
    {
        if ( !_queue.TryDequeue( out var queuedAction ) )
        {
            // A dequeue on an empty queue clears the in-progress id, so that id drops out of Ids
            // once the work runs out.
            _lastLibraryItemId = LibraryItemId.Empty;
            item               = null;

            return false;
        }

        _lastLibraryItemId = queuedAction.LibraryItemQueueableAction.Id;

        // The action's queue token is disposed as soon as the action leaves the queue.
        queuedAction.QueueToken.Dispose();

        item = queuedAction.LibraryItemQueueableAction;

        return true;
    }
}
