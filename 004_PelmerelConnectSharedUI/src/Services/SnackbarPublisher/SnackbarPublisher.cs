/*
 * Maps the app's SnackBarType values to MudBlazor severities and adds the message to the injected
 * ISnackbar. The work is synchronous, so Publish always returns a completed task.
 */
using MudBlazor;

namespace Pelmerel.Connect.Shared.UI.Services.SnackbarPublisher;

internal sealed class SnackbarPublisher : ISnackbarPublisher
{
    private readonly ISnackbar _snackbar;

    public SnackbarPublisher(ISnackbar snackbar)
    {
        _snackbar = snackbar;
    }

    public Task Publish(string message, SnackBarType type)
    {
        switch (type)
        {
            case SnackBarType.Information:
                PublishMessage(message, Severity.Info);
                break;
            case SnackBarType.Warning:
                PublishMessage(message, Severity.Warning);
                break;
            case SnackBarType.Error:
                PublishMessage(message, Severity.Error);
                break;
            case SnackBarType.Success:
                PublishMessage(message, Severity.Success);
                break;
            default:
                // Any value outside the four known types, such as an integer cast to SnackBarType,
                // throws instead of showing a message.
                throw new ArgumentOutOfRangeException(nameof(type), type, null);
        }

        return Task.CompletedTask;
    }

    private void PublishMessage(string message, Severity severity)
    {
        _snackbar.Add(message, severity);
    }
}
