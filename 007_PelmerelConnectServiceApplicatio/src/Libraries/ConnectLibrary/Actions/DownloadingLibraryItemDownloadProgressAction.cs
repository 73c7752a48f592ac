using System.Diagnostics.CodeAnalysis;
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Features.DownloadProvider;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Shared.Types;
using CommunityToolkit.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using MediatR;
using Pelmerel.Connect.Service.Application.Features.Analytics.Commands;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal sealed class DownloadingLibraryItemDownloadProgressAction : LibraryItemQueueableAction, ILibraryItemDownloadProgressAction, ILibraryItemCancellableAction
{
    private readonly CancellationTokenSource _cancellationTokenSource = new();

    private readonly ConnectLibraryItem _item;
    private readonly RollbackActions _rollbackActions;
    private readonly FollowUpActions _followUpActions;
    private readonly LibraryItemInstallationOptions _options;
    private bool _isDequeued;

    public Bytes TotalSize { get; private set; } = Bytes.Zero;
    public Bytes ReceivedSize { get; private set; } = Bytes.Zero;

    public DownloadingLibraryItemDownloadProgressAction(
        ConnectLibraryItem item,
        RollbackActions rollbackActions,
        FollowUpActions followUpActions,
        LibraryItemInstallationOptions options)
        : base(item.Id, item.Localizer["Collection.Item.State.Downloading"], item.AppContext)
    {
        _item = item;
        _rollbackActions = rollbackActions;
        _followUpActions = followUpActions;
        _options = options;
    }

    public double Progress { get; private set; }

    public bool IsIndeterminate => false;

    public void Cancel()
    {
        _cancellationTokenSource.Cancel();

        if (!_isDequeued)
            OnRollback();
    }

    public bool IsCanceled => _cancellationTokenSource.IsCancellationRequested;

    private void OnRollback()
    {
        _rollbackActions(_item);
    }

    public override async Task OnDequeue(IServiceProvider serviceProvider)
    {
        if (_cancellationTokenSource.IsCancellationRequested)
        {
            OnRollback();
            return;
        }

        var cancellationToken = _cancellationTokenSource.Token;

        _isDequeued = true;

        try
        {
            var download = _item.ServiceProvider
                .GetDownloadFactory()
                .Create(Id, _item.DownloadInformation.Uri, OnProgress);

            await download.Execute(cancellationToken).BackendAwait();
            RenameTempFileNameToSetupFileName(download.Filename);

            if (await _followUpActions(_item, _rollbackActions, _options).Execute(serviceProvider).BackendAwait() == false)
            {
                Cancel();
            }
        }
        catch (OperationCanceledException)
        {
        }

        if (cancellationToken.IsCancellationRequested)
            OnRollback();
    }

    private void RenameTempFileNameToSetupFileName(string tempFilename)
    {
        var setupFilename = tempFilename + ".exe";

        File.Move(tempFilename, setupFilename);

        _item.SetupFileName = setupFilename;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
            _cancellationTokenSource.Dispose();

        base.Dispose(disposing);
    }

    private void OnProgress(Bytes totalBytes, Bytes bytesReceived, TimeSpan elapsedTime)
    {
        TotalSize = totalBytes;
        ReceivedSize = bytesReceived;
        var progress = CalculateProgress(totalBytes.Value, bytesReceived.Value);
        var delta = Math.Abs(Progress - progress);

        if (bytesReceived.Value < totalBytes.Value && delta < 0.01)
            return;

        Progress = progress;

        _item.OnDownloadProgressChanged(Progress, totalBytes, bytesReceived, elapsedTime);
    }

    private static double CalculateProgress(long totalBytes, long bytesReceived)
    {
        if (bytesReceived <= 0L || totalBytes <= 0L)
            return 0d;

        return (double)bytesReceived / totalBytes;
    }

    protected override void OnIsQueuedChanged()
    {
        _item.OnIsQueuedChanged(IsQueued);
    }
}
