/*
 * Queue of queueable item actions that exposes the ids of its queued items. It also keeps a
 * separate LastIds list, which callers add to, remove from and clear. TryDequeue follows the Try
 * pattern: a true result guarantees a non-null action.
 */
using System.Diagnostics.CodeAnalysis;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Queue;

public interface ILibraryItemQueue
{
    IReadOnlyCollection<LibraryItemId> Ids { get; }

    IReadOnlyCollection<LibraryItemId> LastIds { get; }

    void ClearLastItems();

    void RemoveLastItem(LibraryItemId libraryItemId);

    void AddLastItem(LibraryItemId libraryItemId);

    void Enqueue(LibraryItemQueueableAction itemQueueableAction);

    // ReSharper disable once UnusedMemberInSuper.Global
    bool TryDequeue([NotNullWhen(true)] out LibraryItemQueueableAction? item);
}
