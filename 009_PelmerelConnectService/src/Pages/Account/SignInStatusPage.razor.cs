/*
 * The page a signed-out user lands on: asks for an e-mail and runs the view model's check once the
 * form validates, which goes on to the sign-in or the sign-up page. An e-mail in the query string
 * fills the field.
 */
using Pelmerel.Connect.Service.Application.Features.Account;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Pages.Account;

[Layout(typeof(AccountLayout))]
[Route("/account/sign-in-status")]
public sealed partial class SignInStatusPage : ViewModelComponent<SignInStatusViewModel>
{
    [SupplyParameterFromQuery(Name = "email")]
    public string? Email { get; init; }

    public SignInStatusPage(SignInStatusViewModel viewModel)
        : base(viewModel)
    {
    }

    protected override void OnParametersSet()
    {
        if (!string.IsNullOrWhiteSpace(Email))
            ViewModel.Email = Email;
    }

    private Task OnSubmit() => ViewModel.CheckSignInStatusCommand.Execute();
}
