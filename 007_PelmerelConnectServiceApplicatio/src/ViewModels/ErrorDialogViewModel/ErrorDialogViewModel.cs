/*
 * Backs the error dialog: each instance starts its own Sentry SDK on construction and shuts it
 * down on disposal. Send reports the first exception held by the shared recorder, clearing the
 * recorder, and attaches the user's text as feedback when it is not blank. Close just clears the
 * recorder, so in both cases the recorded exceptions are consumed. Both commands run through a
 * command manager that is disposed together with the SDK.
 */
using Pelmerel.Connect.Shared.ExceptionHandling;
using Pelmerel.Connect.Shared.UI.Dialogs.ErrorDialog;
using Pelmerel.Connect.Shared.ViewModels;
using Sentry;

namespace Pelmerel.Connect.Service.Application.ViewModels.ErrorDialogViewModel;

internal sealed class ErrorDialogViewModel : IErrorDialogViewModel
{
    private readonly IDisposable _sentry;
    private readonly IExceptionRecorder _exceptionRecorder;
    private readonly ViewModelCommandManager _viewModelCommandManager = new();

    public string UserMessage { get; set; } = string.Empty;

    public ErrorDialogViewModel(IExceptionRecorder exceptionRecorder,
        IServiceProvider serviceProvider)
    {
        _exceptionRecorder = exceptionRecorder;
        // The handle is kept only to dispose it, which ends the SDK started for this dialog.
        _sentry = SentrySdkFactory.Create(serviceProvider);

        // CanSend refuses while a send is running, so repeated clicks cannot report the same error
        // twice.
        SendCommand = _viewModelCommandManager.CreateCommand(cancellationToken => Send(cancellationToken),
            CanSend,
            null);

        CloseCommand = _viewModelCommandManager.CreateCommand(cancellationToken => Close(cancellationToken),
            null,
            null);
    }

    public IViewModelCommand SendCommand { get; }

    public IViewModelCommand CloseCommand { get; }

    public void Dispose()
    {
        _sentry.Dispose();
        _viewModelCommandManager.Dispose();
    }

    private async Task Send(CancellationToken cancellationToken)
    {
        // The blocking SDK calls run on a pool thread; cancellation only takes effect if it
        // happens before the work starts.
        await Task.Run(() =>
            {
                // The event is built before Clear, because FirstException is read from the
                // recorder that Clear empties.
                var @event = new SentryEvent(_exceptionRecorder.FirstException);
                _exceptionRecorder.Clear();

                var id = SentrySdk.CaptureEvent(@event);
                // The feedback is tied to the event's id, so it is sent only after the event has
                // been captured.
                SendOptionalUserMessage(id);
            },
            cancellationToken);
    }

    private Task Close(CancellationToken cancellationToken)
    {
        _exceptionRecorder.Clear();

        return Task.CompletedTask;
    }

    private void SendOptionalUserMessage(SentryId id)
    {
        // Empty or whitespace-only text sends no feedback at all.
        if (string.IsNullOrWhiteSpace(UserMessage))
            return;

        SentrySdk.CaptureFeedback(UserMessage, associatedEventId: id);
    }

    private bool CanSend() => !SendCommand.IsRunning;
}
