/*
 * The sign-in form. The e-mail comes from the query string; once the form validates, the view
 * model's sign-in command runs, and only if the view model then reports a signed-in user does the
 * page send the first-run command, which loads the library and opens the start page. The links go
 * back to the sign-in status page, to the password reset and to the sign-up page.
 */
using Pelmerel.Connect.Service.Application.Features.Account;
using Pelmerel.Connect.Service.Application.Features.FirstFlight;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToResetPasswordPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInStatusPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignUpPage;
using Pelmerel.Connect.Shared.UI.ViewModels;
using MediatR;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Pages.Account;

[Layout(typeof(AccountLayout))]
[Route("/account/sign-in")]
public sealed partial class SignInPage : ViewModelComponent<SignInViewModel>
{
    private readonly ISender _sender;

    [SupplyParameterFromQuery(Name = "email")]
    public string? Email { get; init; }

    public SignInPage(SignInViewModel viewModel, ISender sender)
        : base(viewModel)
    {
        _sender = sender;
    }

    protected override void OnParametersSet()
    {
        if (!string.IsNullOrWhiteSpace(Email))
            ViewModel.Email = Email;
    }

    private async Task OnSubmit()
    {
        await ViewModel.SignInCommand.Execute();

        if (ViewModel.IsSignedIn)
            await _sender.Send(new FirstFlightCommand());
    }

    private Task OnGoBack() => _sender.Send(new NavigateToSignInStatusPageCommand());

    private Task OnResetPassword() => _sender.Send(new NavigateToResetPasswordPageCommand(ViewModel.Email));

    private Task OnSignUp() => _sender.Send(new NavigateToSignUpPageCommand(ViewModel.Email));
}
