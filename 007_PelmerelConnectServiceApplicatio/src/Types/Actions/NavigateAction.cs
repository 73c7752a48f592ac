/*
 * When its button runs, moves the Blazor app to a fixed URI, using the NavigationManager from the
 * caller's provider.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Types.Actions;

internal sealed class NavigateAction : Action
{
    private readonly Uri _uri;

    public NavigateAction(Uri uri, string text) : base(text)
    {
        _uri = uri;
    }

    public override Task Execute(IServiceProvider serviceProvider, CancellationToken cancellationToken = default)
    {
        var navigationManager = serviceProvider.GetRequiredService<NavigationManager>();
        // Navigation starts synchronously, so the returned task is already complete.
        navigationManager.NavigateTo(_uri.ToString());

        return Task.CompletedTask;
    }
}
