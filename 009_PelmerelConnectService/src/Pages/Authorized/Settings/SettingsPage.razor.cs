/*
 * Code-behind of the settings route: the view model comes in through the constructor and carries
 * the settings; the privacy settings and the links (privacy policy, terms of use, account page) are
 * sent as their commands.
 */
using Pelmerel.Connect.Service.Application.Features.Account.Commands.OpenPrivacyPolicy;
using Pelmerel.Connect.Service.Application.Features.Account.Commands.OpenTermsOfUse;
using Pelmerel.Connect.Service.Application.ViewModels.Settings;
using Pelmerel.Connect.Service.Components.User.Commands.NavigateToMyPelmerel;
using Pelmerel.Connect.Service.Pages.Authorized.Settings.PrivacySettings;
using Pelmerel.Connect.Shared.UI.ViewModels;
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Pages.Authorized.Settings;

[Route("/settings")]
public partial class SettingsPage(SettingsViewModel viewModel, IMediator mediator) : ViewModelComponent<SettingsViewModel>(viewModel)
{
    private Task ShowPrivacySettings() => mediator.Send(new ShowPrivacySettingsCommand());

    private Task OpenPrivacyPolicy() => mediator.Send(new OpenPrivacyPolicyCommand());

    private Task OpenTermsOfUse() => mediator.Publish(new OpenTermsOfUseCommand());

    private Task OpenAccount() => mediator.Send(new NavigateToMyPelmerelCommand());
}
