/*
 * Handles the redeem-code command by opening RedeemCodeDialog with the command's license key, and
 * completes only when the dialog closes.
 */
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Features.Shop.Commands.EnterRedeemCode;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Pelmerel.Connect.Service.Dialogs.RedeemCode;
using MediatR;
using MudBlazor;

namespace Pelmerel.Connect.Service.Features.Shop.Commands.EnterRedeemCode;

internal sealed class EnterRedeemCodeCommandHandler(IDialogService dialogService) : IRequestHandler<EnterRedeemCodeCommand>
{
    private readonly IDialogService _dialogService = dialogService;

    private static readonly DialogOptions DialogOptions = new()
    {
        FullWidth = true,
        MaxWidth = MaxWidth.Large
    };

    public async Task Handle(EnterRedeemCodeCommand request, CancellationToken cancellationToken)
    {
        DialogParameters<RedeemCodeDialog> parameters = new()
        {
            { dialog => dialog.LicenseKey, request.LicenseKey },
        };

        // ShowAsync returns a dialog reference, and awaiting its Result waits for the user to
        // close the dialog; the result itself is discarded. The empty string is the dialog title.
        _ = await (await _dialogService.ShowAsync<RedeemCodeDialog>(string.Empty, parameters, DialogOptions)).Result;
    }
}
