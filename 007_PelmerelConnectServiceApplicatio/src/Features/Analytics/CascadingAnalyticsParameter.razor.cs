/*
 * Builds an AnalyticsParameter from the Source and Path parameters and cascades it to its child
 * content. Each parameter update rebuilds the value in OnParametersSet, and the render tree then
 * wraps the children in a non-fixed CascadingValue carrying it.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

public sealed class CascadingAnalyticsParameter : ComponentBase
{
    private AnalyticsParameter? _analyticsParameter;

    [Inject]
    private NavigationManager NavigationManager { get; init; } = null!;

    [Parameter]
    public string Source { get; set; } = null!;
    
    [Parameter]
    public string? Path { get; set; }

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    protected override void OnParametersSet()
    {
        base.OnParametersSet();

        // When no Path is given, the current page's absolute path is used, so any query string or
        // fragment in the address is dropped.
        var referer = new Pelmerel.Analytics.Types.Referer
        {
            Scheme = "com.pelmerel.connect",
            Host = "service",
            Path = Path ?? new Uri(NavigationManager.Uri).AbsolutePath,
            Source = Source
        };

        // Source is stored twice, on the parameter and inside the referer, so both see the same
        // value.
        _analyticsParameter = new AnalyticsParameter { Source = Source, Referer = referer };
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<AnalyticsParameter>>(0);
        builder.AddComponentParameter(1, nameof(CascadingValue<AnalyticsParameter>.Value), _analyticsParameter);
        // IsFixed is off so descendants subscribe to later changes of the value.
        builder.AddComponentParameter(2, nameof(CascadingValue<AnalyticsParameter>.IsFixed), false);
        builder.AddComponentParameter(3, nameof(CascadingValue<AnalyticsParameter>.ChildContent),
            (RenderFragment)(childBuilder => childBuilder.AddContent(4, ChildContent)));
        builder.CloseComponent();
    }
}
