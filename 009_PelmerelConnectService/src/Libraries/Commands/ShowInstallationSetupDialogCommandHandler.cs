/*
 * Handles ShowInstallationSetupDialogCommand by opening the installation setup dialog with the
 * item Id and its pages, waiting until it closes, and returning its result.
 */
using Pelmerel.Connect.Service.Application.Libraries.Commands;
using Pelmerel.Connect.Service.Libraries.Dialogs;
using MediatR;
using MudBlazor;
using System.Threading;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Libraries.Commands;

internal sealed class ShowInstallationSetupDialogCommandHandler : IRequestHandler<ShowInstallationSetupDialogCommand, DialogResult>
{
    private readonly IDialogService _dialogService;

    public ShowInstallationSetupDialogCommandHandler(IDialogService dialogService) =>
        _dialogService = dialogService;

    public async Task<DialogResult> Handle(ShowInstallationSetupDialogCommand request, CancellationToken cancellationToken)
    {
        var parameters = new DialogParameters<InstallationSetupDialog>
        {
            { dialog => dialog.Id, request.Id },
            { dialog => dialog.Pages, request.Pages }
        };

        var result = await _dialogService.ShowAsync<InstallationSetupDialog>(string.Empty, parameters, new DialogOptions
        {
            FullWidth = true,
            MaxWidth = MaxWidth.ExtraLarge,
            CloseButton = false,
            CloseOnEscapeKey = true,
            BackdropClick = true
        });

        // A null result becomes DialogResult.Cancel(), so the caller's Canceled check treats a
        // dialog closed without a result as cancelled.
        return await result.Result ?? DialogResult.Cancel();
    }
}
