/*
 * The sign-up form. The e-mail comes from the query string; once the form validates, the view
 * model's sign-up command runs, and the signed-up notification then opens the activation page. The
 * terms-of-use link opens the terms in the browser; the other links go back to the sign-in status
 * page and to the sign-in page.
 */
using Pelmerel.Connect.Service.Application.Features.Account;
using Pelmerel.Connect.Service.Application.Features.Account.Commands.OpenTermsOfUse;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInStatusPage;
using Pelmerel.Connect.Shared.UI.ViewModels;
using MediatR;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Pages.Account;

[Layout(typeof(AccountLayout))]
[Route("/account/sign-up")]
public sealed partial class SignUpPage : ViewModelComponent<SignUpViewModel>
{
    private readonly IMediator _mediator;

    [SupplyParameterFromQuery(Name = "email")]
    public string? Email { get; init; }

    public SignUpPage(SignUpViewModel viewModel, IMediator mediator)
        : base(viewModel)
    {
        _mediator = mediator;
    }

    protected override void OnParametersSet()
    {
        if (!string.IsNullOrWhiteSpace(Email))
            ViewModel.Email = Email;
    }

    private Task OnSubmit() => ViewModel.SignUpCommand.Execute();

    private Task OnOpenTermsOfUse() => _mediator.Publish(new OpenTermsOfUseCommand());

    private Task OnGoBack() => _mediator.Send(new NavigateToSignInStatusPageCommand());

    private Task OnSignIn() => _mediator.Send(new NavigateToSignInPageCommand(ViewModel.Email));
}
