/*
 * Wraps the given markup in a div with the text-container class. Because Text is a MarkupString,
 * its HTML is inserted as markup rather than shown as escaped text.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Item.Components.Information
{
    [Layout(typeof(AuthorizedLayout))]
    public class ShopItemText: ComponentBase
    {
        [Parameter, EditorRequired]
        public required MarkupString Text { get; set; }

        protected override void BuildRenderTree (RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "text-container");
            builder.AddContent(3, Text);
            builder.CloseElement();
        }
    }
}
