/*
 * Renders its child content only while the service is connected to the store, so controls that
 * need the store disappear when it goes offline. It follows the shared connection status and
 * re-renders on every change.
 */
using Pelmerel.Connect.Service.Application.AppContext;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Pelmerel.Connect.Service.Components;

public sealed class OnlineView : ComponentBase, IDisposable
{
    [Inject]
    private IConnectionStatus Connection { get; init; } = null!;

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    protected override void OnInitialized() => Connection.ConnectionStatusChanged += OnConnectionStatusChanged;

    private void OnConnectionStatusChanged(ConnectionStatus status) => InvokeAsync(StateHasChanged);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Connection.ConnectionStatus == ConnectionStatus.Online)
            builder.AddContent(0, ChildContent);
    }

    public void Dispose() => Connection.ConnectionStatusChanged -= OnConnectionStatusChanged;
}
