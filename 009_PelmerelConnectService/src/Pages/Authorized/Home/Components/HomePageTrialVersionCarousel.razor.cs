/*
 * Renders a titled carousel of trial products, four per slide, from the TrialProducts model.
 * Clicking a card's image tile sends NavigateToShopItemPageCommand through MediatR for that
 * product's Id. A product that has both an acquire option and an acquire action also gets an
 * outlined button, which runs the action with the injected service provider.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;
using Pelmerel.Connect.Service.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MediatR;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Home.Components;

[Layout(typeof(AuthorizedLayout))]
public class HomePageTrialVersionCarousel : ComponentBase
{
    /// <summary>
    /// BuildRenderTree reads Title and Products from this model directly on every render.
    /// </summary>
    [Parameter] 
    public required HomePageTrialVersionCarouselItemModel TrialProducts { get; set; }

    [Inject] private ISender Sender { get; init; }

    [Inject] private IStringLocalizer<App> Localizer { get; init; }

    /// <summary>
    /// This provider is only used as the argument to each product's AcquireAction.Execute call.
    /// </summary>
    [Inject] private IServiceProvider ServiceProvider { get; init; }

    /// <summary>
    /// The Send task is returned so the click EventCallback can await it and re-render the
    /// component after navigation completes.
    /// </summary>
    private Task Navigate(ShopItemId shopItemId)
    {
        return Sender.Send(new NavigateToShopItemPageCommand(shopItemId));
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Carousel<HomePageTrialVersionCarouselItem>>(0);
        builder.AddComponentParameter(1, "ItemsPerSlide", 4);
        builder.AddComponentParameter(2, "Title", TrialProducts.Title);
        builder.AddComponentParameter(3, "Items", TrialProducts.Products);
        // The carousel calls this template once per product. Each click lambda captures its own
        // product, so every card navigates or acquires for its own Id and action.
        builder.AddAttribute(4, "ItemTemplate", (RenderFragment<HomePageTrialVersionCarouselItem>)(product => itemBuilder =>
        {
            itemBuilder.OpenComponent<MudStack>(5);
            itemBuilder.AddComponentParameter(6, "Style", "height: 285px");
            itemBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenElement(8, "div");
                // The background URL is concatenated straight into an inline style, and the icon
                // is layered above it with z-index 1.
                stack.AddAttribute(9, "style", "background-image: url('" + product.BackgroundImageUrl.ToString() + "');");
                stack.AddAttribute(10, "class", "trialVersionCard mud-elevation-3");
                stack.AddAttribute(11, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigate(product.Id)));
                stack.OpenComponent<MudImage>(13);
                stack.AddComponentParameter(14, "Src", product.IconUrl.ToString());
                stack.AddComponentParameter(15, "Width", (int?)70);
                stack.AddComponentParameter(16, "Height", (int?)70);
                stack.AddComponentParameter(17, "Style", "z-index: 1;");
                stack.CloseComponent();
                stack.CloseElement();
                stack.AddMarkupContent(18, "\r\n            ");
                stack.OpenComponent<MudText>(19);
                stack.AddComponentParameter(20, "Typo", Typo.h5);
                stack.AddAttribute(21, "ChildContent", (RenderFragment)(name =>
                {
                    name.AddContent(22, product.Name);
                }));
                stack.CloseComponent();
                stack.AddMarkupContent(23, "\r\n            ");
                stack.OpenComponent<MudText>(24);
                stack.AddAttribute(25, "ChildContent", (RenderFragment)(claim =>
                {
                    claim.AddContent(26, product.Claim);
                }));
                stack.CloseComponent();

                // The acquire button appears only when AcquireOption and AcquireAction are both
                // non-null. Otherwise the card shows just the image, name and claim. The flex
                // wrapper uses height 100% inside the fixed 285px stack, and align-self: end
                // pushes the button to its bottom.
                if (product.AcquireOption != null && product.AcquireAction != null)
                {
                    stack.OpenElement(27, "div");
                    stack.AddAttribute(28, "style", "height: 100%; display: flex;");
                    stack.OpenComponent<MudButton>(30);
                    stack.AddComponentParameter(31, "Variant", Variant.Outlined);
                    stack.AddComponentParameter(32, "Style", "width: fit-content; align-self: end;");
                    // The action runs with CancellationToken.None, so nothing here can cancel it
                    // once it has been clicked.
                    stack.AddComponentParameter(33, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => product.AcquireAction.Execute(ServiceProvider, CancellationToken.None)));
                    stack.AddAttribute(34, "ChildContent", (RenderFragment)(button =>
                    {
                        button.AddContent(35, product.AcquireAction.Text);
                    }));
                    stack.CloseComponent();
                    stack.CloseElement();
                }
            }));
            itemBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
