/*
 * Loads an optional e-mail from the query string into the activation view model, then runs the
 * view model's activate command when the form is submitted and valid. Only if the view model then
 * reports activation does it send the first-run command through MediatR. The injected history
 * service serves the markup's Back button.
 */
using Pelmerel.Connect.Service.Application.Features.Account;
using Pelmerel.Connect.Service.Application.Features.FirstFlight;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Bromix.Blazor.BrowserAPI;
using MediatR;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Pages.Account;

[Layout(typeof(AccountLayout))]
[Route("/account/activate")]
public sealed partial class ActivatePage : ViewModelComponent<ActivateAccountViewModel>
{
    /// <summary>
    /// Read from the "email" query value; it stays empty when the query has none.
    /// </summary>
    [Parameter]
    [SupplyParameterFromQuery(Name = "email")]
    public string Email { get; init; } = string.Empty;

    private readonly ISender _sender;

    public ActivatePage(ActivateAccountViewModel viewModel, IHistoryService historyService, ISender sender)
        : base(viewModel)
    {
        HistoryService = historyService;
        _sender = sender;
    }

    // API
    protected override void OnParametersSet()
    {
        // A missing or blank value leaves the view model's current e-mail as it is.
        if (!string.IsNullOrWhiteSpace(Email))
        {
            ViewModel.Email = Email;
        }

        base.OnParametersSet();
    }

    // Misc
    private async Task HandleOnActive()
    {
        await ViewModel.ActivateCommand.Execute();

        // IsActivated is read after Execute finishes, so a failed activation never starts
        // first-run setup.
        if (ViewModel.IsActivated)
        {
            await _sender.Send(new FirstFlightCommand());
        }
    }

    // Properties
    private IHistoryService HistoryService { get; }
}
