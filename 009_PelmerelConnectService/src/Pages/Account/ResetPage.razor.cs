/*
 * Copies an optional e-mail from the query string into the password-reset view model and runs its
 * reset command once the view model's EditContext validates. The Back link sends a MediatR command
 * that opens the sign-in status screen.
 */
using Pelmerel.Connect.Service.Application.Features.Account;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInStatusPage;
using Pelmerel.Connect.Service.Components;
using Pelmerel.Connect.Shared.UI.ViewModels;
using MediatR;
using Microsoft.AspNetCore.Components;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Pages.Account;

[Layout(typeof(AccountLayout))]
[Route("/account/reset")]
public sealed partial class ResetPage : ViewModelComponent<PasswordResetViewModel>
{
    private ISender Sender { get; }

    [SupplyParameterFromQuery(Name = "email")]
    public string Email { get; init; } = null!;

    public ResetPage(PasswordResetViewModel viewModel, ISender sender)
        : base(viewModel)
    {
        Sender = sender;
    }

    // API
    protected override void OnParametersSet()
    {
        // A missing or blank query value returns early and keeps the view model's e-mail.
        if (string.IsNullOrWhiteSpace(Email))
        {
            return;
        }

        ViewModel.Email = Email;
    }

    private async Task OnSubmit()
    {
        // Reached only through OnValidSubmit, so the e-mail has already passed validation.
        await ViewModel.ResetPasswordCommand.Execute();
    }

    private async Task OnGoBack()
    {
        // The MediatR handler does the navigation, not the history stack.
        await Sender.Send(new NavigateToSignInStatusPageCommand());
    }
}
