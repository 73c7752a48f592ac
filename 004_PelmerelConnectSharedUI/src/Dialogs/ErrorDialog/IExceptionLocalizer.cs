/*
 * Turns an exception into user-facing text for the error dialog's description.
 */
namespace Pelmerel.Connect.Shared.UI.Dialogs.ErrorDialog;

public interface IExceptionLocalizer
{
    string Localize(Exception exception);
}
