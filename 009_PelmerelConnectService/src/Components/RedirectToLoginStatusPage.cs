/*
 * Stands in for a page the signed-out user may not see: once rendered, it sends the command that
 * opens the sign-in status page. It renders nothing itself.
 */
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInStatusPage;
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Components;

public sealed class RedirectToLoginStatusPage : ComponentBase
{
    [Inject]
    private ISender Sender { get; init; } = null!;

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
            await Sender.Send(new NavigateToSignInStatusPageCommand());
    }
}
