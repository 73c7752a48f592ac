/*
 * Switches the app's language: it stores the culture in the shared settings, makes it the default
 * culture for threads, reloads the library when a user is signed in, and tells the desktop client
 * the new language. Saving, analytics and the page reload come from behaviors registered around
 * this handler.
 */
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using Pelmerel.Connect.Service.Application.Libraries;
using MediatR;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.Features.Service.Commands.SetCultureInfo;

internal sealed class SetCultureInfoCommandHandler : IRequestHandler<SetCultureInfoCommand>
{
    private readonly IOptions<Settings> _settings;
    private readonly ILibraryManager _libraryManager;
    private readonly ISender _sender;
    private readonly AuthenticationStateProvider _authenticationStateProvider;

    public SetCultureInfoCommandHandler(
        IOptions<Settings> settings,
        ILibraryManager libraryManager,
        ISender sender,
        AuthenticationStateProvider authenticationStateProvider
    )
    {
        _settings = settings;
        _libraryManager = libraryManager;
        _sender = sender;
        _authenticationStateProvider = authenticationStateProvider;
    }

    public async Task Handle(SetCultureInfoCommand request, CancellationToken cancellationToken)
    {
        _settings.Value.Language = request.CultureInfo;
        // Both defaults are set so that formatting and resource lookup use the new culture on
        // threads that have no culture of their own.
        CultureInfo.DefaultThreadCurrentCulture = request.CultureInfo;
        CultureInfo.DefaultThreadCurrentUICulture = request.CultureInfo;

        var authenticationState = await TaskExtension.BackendAwait(
            _authenticationStateProvider.GetAuthenticationStateAsync()
        );

        // A null Identity counts as signed out, so the library reload below is skipped.
        var isAuthenticated = authenticationState.User.Identity?.IsAuthenticated ?? false;

        if (isAuthenticated)
        {
            await _libraryManager.Reload(cancellationToken);
        }

        // Sent whether or not the library was reloaded.
        await _sender.Send(new UpdateClientLanguageCommand(request.CultureInfo), cancellationToken);
    }
}
