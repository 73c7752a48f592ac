/*
 * Polls a shared item queue in the background and runs each dequeued action with the service
 * provider. When the queue is empty it waits one second before trying again. Actions run one at a
 * time, in dequeue order, and each is disposed after its run. A download progress action that was
 * not canceled has run to its end; its Id goes to the queue's last ids, which the download page
 * lists as finished.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Microsoft.Extensions.Hosting;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Queue;

internal sealed class QueueBackgroundService : BackgroundService
{
    private static readonly TimeSpan Delay = TimeSpan.FromSeconds(1);
    private readonly ILibraryItemQueue _queue;
    private readonly IServiceProvider _serviceProvider;

    public QueueBackgroundService(ILibraryItemQueue queue, IServiceProvider serviceProvider)
    {
        _queue = queue;
        _serviceProvider = serviceProvider;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // Cancellation is checked only between items, and OnDequeue gets no token, so shutdown
        // waits for a running action; the delay throws on stop, which ends ExecuteAsync.
        while (!stoppingToken.IsCancellationRequested)
            if (_queue.TryDequeue(out var queuedAction))
                await ProcessItemAsync(queuedAction);
            else
                await Task.Delay(Delay, stoppingToken);
    }

    private async Task ProcessItemAsync(LibraryItemQueueableAction itemQueueableAction)
    {
        await itemQueueableAction.OnDequeue(_serviceProvider);
        if (itemQueueableAction is DownloadingLibraryItemDownloadProgressAction { IsCanceled: false })
            _queue.AddLastItem(itemQueueableAction.Id);

        // IsCanceled and Id are read before this point, so the last-ids decision never touches a
        // disposed action.
        itemQueueableAction.Dispose();
    }
}
