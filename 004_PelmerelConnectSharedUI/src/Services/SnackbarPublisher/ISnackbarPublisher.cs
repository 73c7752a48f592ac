/*
 * Contract for publishing a snackbar message with a severity type, returning an awaitable task.
 */
namespace Pelmerel.Connect.Shared.UI.Services.SnackbarPublisher;

public interface ISnackbarPublisher
{
    Task Publish(string message, SnackBarType type);
}
