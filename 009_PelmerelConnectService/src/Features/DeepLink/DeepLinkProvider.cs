/*
 * Runs deep links inside the signed-in interface. After its first render it takes and runs a link
 * that arrived before the interface was open, and while it is shown it receives each new link from
 * DeepLinkRepository and runs it on the circuit, where navigation and dialogs work. Taking the link
 * from the repository means each link runs once. Failures go to the exception recorder. It renders
 * nothing itself.
 */
using CommunityToolkit.Mvvm.Messaging;
using Pelmerel.Connect.Service.Application.DeepLinks;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Microsoft.AspNetCore.Components;
using ApplicationDeepLink = Pelmerel.Connect.Service.Application.DeepLinks.DeepLink;

namespace Pelmerel.Connect.Service.Features.DeepLink;

public sealed class DeepLinkProvider : ComponentBase, IRecipient<ApplicationDeepLink>, IDisposable
{
    private bool _subscribed;

    [Inject]
    private DeepLinkRepository DeepLinkRepository { get; init; } = null!;

    [Inject]
    private IServiceProvider ServiceProvider { get; init; } = null!;

    [Inject]
    private IExceptionRecorder ExceptionRecorder { get; init; } = null!;

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (!firstRender)
            return;

        DeepLinkRepository.Subscribe(this);
        _subscribed = true;
        await RunPendingDeepLink();
    }

    public void Receive(ApplicationDeepLink message) => _ = InvokeAsync(RunPendingDeepLink);

    private async Task RunPendingDeepLink()
    {
        if (!DeepLinkRepository.TryTake(out var deepLink))
            return;

        try
        {
            await deepLink.ExecuteAsync(ServiceProvider);
        }
        catch (Exception exception)
        {
            ExceptionRecorder.Add(exception);
        }
    }

    public void Dispose()
    {
        // A prerendered instance never subscribed, so it must not remove the live one.
        if (_subscribed)
            DeepLinkRepository.Unsubscribe(this);
    }
}
