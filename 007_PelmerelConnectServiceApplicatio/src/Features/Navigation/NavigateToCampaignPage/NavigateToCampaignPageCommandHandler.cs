/*
 * Navigates to the campaign route built from the id's Value, placed in the path with no escaping.
 * For example, a Value of "x1" gives "campaign/x1".
 */
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToCampaignPage;

internal sealed class NavigateToCampaignPageCommandHandler : IRequestHandler<NavigateToCampaignPageCommand>
{
    private readonly NavigationManager _navigationManager;

    public NavigateToCampaignPageCommandHandler(NavigationManager navigationManager) =>
        _navigationManager = navigationManager;

    public Task Handle(NavigateToCampaignPageCommand request, CancellationToken cancellationToken)
    {
        _navigationManager.NavigateTo($"campaign/{request.CampaignId.Value}");

        // Nothing is awaited, so a completed task is returned.
        return Task.CompletedTask;
    }
}
