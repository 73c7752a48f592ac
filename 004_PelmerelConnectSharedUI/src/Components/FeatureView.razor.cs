/*
 * Renders its child content only when the injected feature manager reports the named feature as
 * enabled. Enabled starts false, so nothing shows until the check completes. The check runs once
 * at initialisation, so a later change to Feature is not checked again.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.FeatureManagement;

namespace Pelmerel.Connect.Shared.UI.Components;

public class FeatureView : ComponentBase
{
    [Inject] private IFeatureManager FeatureManager { get; init; } = null!;

    [Parameter, EditorRequired] public required string Feature { get; set; }

    [Parameter] public RenderFragment? ChildContent { get; set; }

    private bool Enabled { get; set; }

    protected override async Task OnInitializedAsync()
    {
        Enabled = await FeatureManager.IsEnabledAsync(Feature);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Enabled)
        {
            builder.AddContent(0, ChildContent);
        }
    }
}
