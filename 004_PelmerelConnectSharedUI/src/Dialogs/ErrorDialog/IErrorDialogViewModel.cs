/*
 * View model contract for ErrorDialog: the feedback text plus send and close commands.
 */
using Pelmerel.Connect.Shared.ViewModels;

namespace Pelmerel.Connect.Shared.UI.Dialogs.ErrorDialog;

public interface IErrorDialogViewModel : IViewModel
{
    string UserMessage { get; set; }

    IViewModelCommand SendCommand { get; }

    IViewModelCommand CloseCommand { get; }
}
