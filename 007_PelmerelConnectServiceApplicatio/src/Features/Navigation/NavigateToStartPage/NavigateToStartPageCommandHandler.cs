/*
 * Opens the start page chosen in the user's settings by mapping the configured StartPageType to
 * the matching navigate command and sending it through the mediator. The request's ReplaceHistory
 * flag is passed on unchanged, so the chosen page can replace the current history entry.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToHomePage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopPage;
using Pelmerel.Connect.Service.Application.Features.Service;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToStartPage;

using Types;

internal sealed class NavigateToStartPageCommandHandler : IRequestHandler<NavigateToStartPageCommand>
{
    private readonly ILogger<NavigateToStartPageCommandHandler> _logger;
    private readonly ISender _mediator;
    private readonly IOptions<Settings> _userSettings;

    public NavigateToStartPageCommandHandler(IOptions<Settings> userSettings, ISender mediator,
        ILogger<NavigateToStartPageCommandHandler> logger)
    {
        _userSettings = userSettings;
        _mediator = mediator;
        _logger = logger;
    }

    public async Task Handle(NavigateToStartPageCommand request, CancellationToken cancellationToken)
    {
        // Read on every call, so the choice reflects whatever the settings object holds at the
        // moment of navigation.
        StartPageType startPage = _userSettings.Value.StartPage;
        switch (startPage)
        {
            case StartPageType.Home:
                await _mediator.Send(new NavigateToHomePageCommand(request.ReplaceHistory), cancellationToken);
                break;

            case StartPageType.Shop:
                await _mediator.Send(new NavigateToShopPageCommand(request.ReplaceHistory), cancellationToken);
                break;

            // The Collection setting opens the library page; that command sets ReplaceHistory
            // through an initializer rather than a constructor argument.
            case StartPageType.Collection:
                await _mediator.Send(new NavigateToLibraryPageCommand
                {
                    ReplaceHistory = request.ReplaceHistory
                }, cancellationToken);
                break;

            // Any other value, including an undefined enum value, is logged as an error and falls
            // back to the home page, so the request still ends on a page.
            default:
                _logger.LogError("Unsupported start page {StartPage}", startPage);
                await _mediator.Send(new NavigateToHomePageCommand(request.ReplaceHistory), cancellationToken);
                break;
        }
    }
}
