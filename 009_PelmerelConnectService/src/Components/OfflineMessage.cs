/*
 * Shows a warning bar while the service has no connection to the store, and nothing while it is
 * online. It follows the shared connection status and re-renders on every change.
 */
using Pelmerel.Connect.Service.Application.AppContext;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Components;

public sealed class OfflineMessage : ComponentBase, IDisposable
{
    [Inject]
    private IConnectionStatus Connection { get; init; } = null!;

    [Inject]
    private IStringLocalizer<App> Localizer { get; init; } = null!;

    protected override void OnInitialized() => Connection.ConnectionStatusChanged += OnConnectionStatusChanged;

    private void OnConnectionStatusChanged(ConnectionStatus status) => InvokeAsync(StateHasChanged);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Connection.ConnectionStatus == ConnectionStatus.Online)
            return;

        builder.OpenComponent<MudAlert>(0);
        builder.AddComponentParameter(1, "Severity", Severity.Warning);
        builder.AddComponentParameter(2, "Class", "my-4");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(text => text.AddContent(4, Localizer["Text.Offline"].Value)));
        builder.CloseComponent();
    }

    public void Dispose() => Connection.ConnectionStatusChanged -= OnConnectionStatusChanged;
}
