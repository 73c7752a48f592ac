/*
 * The newsletter opt-in of the free-product dialog: a checkbox next to the opt-in text the gateway
 * supplied. The checkbox state is owned by the parent through Checked and CheckedChanged, and
 * OptInText gives back the exact text the user agreed to.
 */
using Pelmerel.Connect.Service.Application.Features.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace Pelmerel.Connect.Service.Components;

public sealed class NewsletterSubscription : ComponentBase
{
    [Parameter]
    public string MainOptInText { get; set; } = string.Empty;

    [Parameter]
    public bool Checked { get; set; }

    [Parameter]
    public EventCallback<bool> CheckedChanged { get; set; }

    public string OptInText => MainOptInText;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(0);
        builder.AddComponentParameter(1, "Row", true);
        builder.AddComponentParameter(2, "AlignItems", AlignItems.Start);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(row =>
        {
            row.OpenComponent<MudCheckBox<bool>>(4);
            row.AddComponentParameter(5, "Value", Checked);
            row.AddComponentParameter(6, "ValueChanged", CheckedChanged);
            row.AddComponentParameter(7, "Color", Color.Primary);
            row.CloseComponent();

            // The opt-in text may hold links, so it is rendered as markup.
            row.OpenComponent<MudText>(8);
            row.AddAttribute(9, "ChildContent", (RenderFragment)(text => text.AddContent(10, MainOptInText.ToMarkupString())));
            row.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
