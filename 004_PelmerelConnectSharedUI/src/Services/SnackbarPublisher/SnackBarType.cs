/*
 * Severity levels a snackbar message can be published with.
 */
namespace Pelmerel.Connect.Shared.UI.Services.SnackbarPublisher;

public enum SnackBarType
{
    Information,
    Success,
    Warning,
    Error
}
