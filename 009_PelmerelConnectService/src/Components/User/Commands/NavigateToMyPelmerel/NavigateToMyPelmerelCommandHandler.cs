/*
 * Handles the account-page command by building a link from a fixed product code and the configured
 * language, then sending a separate MediatR command that opens that link externally.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.LinkTarget;
using Pelmerel.Connect.Service.Features.OpenExternalUrl;
using MediatR;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Components.User.Commands.NavigateToMyPelmerel;

public sealed class NavigateToMyPelmerelCommandHandler : IRequestHandler<NavigateToMyPelmerelCommand>
{
    private readonly IMediator _mediator;
    private readonly IOptions<Settings> _userSettings;

    public NavigateToMyPelmerelCommandHandler(IMediator mediator, IOptions<Settings> userSettings)
    {
        _mediator = mediator;
        _userSettings = userSettings;
    }

    public async Task Handle(NavigateToMyPelmerelCommand request, CancellationToken cancellationToken)
    {
        // The product code is a fixed literal, and only the locale varies with the user settings.
        var myPelmerelUri = LinkTargetBuilder.With(LinkTargetType.MyPelmerel)
            .SetProduct("0401")
            .SetLocale(_userSettings.Value.Language)
            .Build();

        // The token is passed on, so cancelling this command also cancels the open request.
        await _mediator.Send(new OpenExternalUrlCommand(myPelmerelUri), cancellationToken);
    }
}
