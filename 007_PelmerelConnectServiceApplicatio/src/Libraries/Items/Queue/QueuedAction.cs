using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Queue;

/// <summary>
/// Represents queued library item actions.
/// </summary>
/// <param name="LibraryItemQueueableAction">The library item queueable action.</param>
/// <param name="QueueToken">The queue token for the action.</param>
internal sealed record QueuedAction( LibraryItemQueueableAction LibraryItemQueueableAction, IDisposable QueueToken )
{
    /// <summary>
    /// Gets a value indicating whether the action was canceled.
    /// </summary>
    public bool IsCanceled => LibraryItemQueueableAction is ILibraryItemCancellableAction { IsCanceled: true };
}
