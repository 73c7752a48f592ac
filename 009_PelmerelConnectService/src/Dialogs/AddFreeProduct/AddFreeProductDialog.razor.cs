/*
 * Renders a MudBlazor dialog that offers a free product. It shows a title row with an icon, a
 * poster beside a newsletter consent control, and an action row with support and privacy links
 * plus Cancel and Add buttons. The dialog is built in code, not markup: each section comes from
 * its own RenderFragment method and is handed to MudDialog. Consent is held in
 * AgreedToReceiveNewsletter, which stays in step with the NewsletterSubscription child through a
 * Checked/CheckedChanged pair, and consent alone enables Add. Cancel closes with a cancelled
 * result, while Add closes with an Ok result carrying the opt-in text read from the captured child
 * component.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Shop.Commands;
using Microsoft.AspNetCore.Components;
using MediatR;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using Pelmerel.Connect.Service.Components;
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Shared.UI.Components;

namespace Pelmerel.Connect.Service.Dialogs.AddFreeProduct;

public class AddFreeProductDialog : ComponentBase
{
    /// <summary>
    /// Set by the reference capture in BuildDialogContent whenever the NewsletterSubscription
    /// renders. OnAddProduct reads OptInText from it, so it has to hold the rendered child by the
    /// time Add is clicked.
    /// </summary>
    private NewsletterSubscription? _newsletterSubscriptionReference;

    /// <summary>
    /// Supplied by the enclosing MudBlazor dialog host. Both close paths go through it, and whoever
    /// awaits the dialog receives the DialogResult passed to Close.
    /// </summary>
    [CascadingParameter]
    // ReSharper disable once InconsistentNaming
    private IMudDialogInstance MudDialog { get; set; } = null!;

    [Inject]
    private IStringLocalizer<App> Localizer { get; init; } = null!;

    [Inject]
    private ISender Sender { get; init; } = null!;

    /// <summary>
    /// Every render reads Title, IconImage, PosterImage and NewsletterOptInText from this, so it
    /// must be set when the dialog is shown.
    /// </summary>
    [Parameter]
    public AddFreeProductDialogOptions Options { get; init; } = null!;

    private void Close() => MudDialog.Close(DialogResult.Cancel());

    private bool AgreedToReceiveNewsletter { get; set; }
    /// <summary>
    /// Consent is the only gate: the Add button's Disabled parameter is the negation of this,
    /// recomputed on each render.
    /// </summary>
    private bool CanAddProduct => AgreedToReceiveNewsletter;

    private void OnAddProduct()
    {
        // The result data is the string the child exposes as OptInText at click time, not a bool,
        // so callers read that text from the Ok result.
        var optInText = _newsletterSubscriptionReference!.OptInText;
        MudDialog.Close(DialogResult.Ok(optInText));
    }

    private async Task OpenLink(ShopItemLinkType shopItemLinkType)
    {
        // Every link is sent as an OpenShopItemLinkCommand for the same fixed ShopItemId, whatever
        // Options holds. MediatR dispatches it, and this method waits for it to complete.
        await Sender.Send(new OpenShopItemLinkCommand(ShopItemId.PelmerelApp, shopItemLinkType));
    }

    private async Task OpenPrivacyPolicy()
    {
        await OpenLink(ShopItemLinkType.PrivacyPolicy);
    }

    /// <summary>
    /// MudDialog takes three RenderFragment slots. Each builder method numbers its sequence from 0,
    /// and Blazor's diff compares these numbers, so they must stay literal, constant and unique
    /// within each fragment.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudBlazor.MudDialog>(0);
        builder.AddComponentParameter(1, "TitleContent", (RenderFragment)BuildTitleContent);
        builder.AddComponentParameter(2, "DialogContent", (RenderFragment)BuildDialogContent);
        builder.AddComponentParameter(3, "DialogActions", (RenderFragment)BuildDialogActions);
        builder.CloseComponent();
    }

    private void BuildTitleContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(0);
        builder.AddComponentParameter(1, "Row", true);
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(stackBuilder =>
        {
            stackBuilder.OpenComponent<MudImage>(3);
            stackBuilder.AddComponentParameter(4, "Style", "max-height: 3rem;");
            stackBuilder.AddComponentParameter(5, "Fluid", true);
            stackBuilder.AddComponentParameter(6, "Src", Options.IconImage);
            stackBuilder.CloseComponent();

            stackBuilder.OpenComponent<MudText>(7);
            stackBuilder.AddComponentParameter(8, "Typo", Typo.h1);
            stackBuilder.AddComponentParameter(9, "ChildContent", (RenderFragment)(textBuilder =>
                textBuilder.AddContent(10, Options.Title)));
            stackBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildDialogContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(0);
        builder.AddComponentParameter(1, "ChildContent", (RenderFragment)(gridBuilder =>
        {
            gridBuilder.OpenComponent<MudItem>(2);
            // With md 4 here and md 8 below, the twelve-column grid gives the poster one third and
            // the consent two thirds from the medium breakpoint up.
            gridBuilder.AddComponentParameter(3, "md", 4);
            gridBuilder.AddComponentParameter(4, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                itemBuilder.OpenComponent<ProductPoster>(5);
                itemBuilder.AddComponentParameter(6, "Src", Options.PosterImage);
                itemBuilder.CloseComponent();
            }));
            gridBuilder.CloseComponent();

            gridBuilder.OpenComponent<MudItem>(7);
            gridBuilder.AddComponentParameter(8, "md", 8);
            gridBuilder.AddComponentParameter(9, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                itemBuilder.OpenComponent<NewsletterSubscription>(10);
                itemBuilder.AddComponentParameter(11, "MainOptInText", Options.NewsletterOptInText);
                itemBuilder.AddComponentParameter(12, "Checked", AgreedToReceiveNewsletter);
                // The EventCallback targets this dialog, so after the checkbox changes Blazor
                // re-renders the dialog and the Add button's Disabled state follows the new value.
                itemBuilder.AddComponentParameter(13, "CheckedChanged",
                    EventCallback.Factory.Create<bool>(this, value => AgreedToReceiveNewsletter = value));
                itemBuilder.AddComponentReferenceCapture(14,
                    reference => _newsletterSubscriptionReference = (NewsletterSubscription)reference);
                itemBuilder.CloseComponent();
            }));
            gridBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildDialogActions(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudLink>(0);
        builder.AddComponentParameter(1, "OnClick",
            EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenLink(ShopItemLinkType.Support)));
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(linkBuilder =>
            linkBuilder.AddContent(3, Localizer["Button.Link.Support"].Value)));
        builder.CloseComponent();

        builder.OpenComponent<MudLink>(4);
        builder.AddComponentParameter(5, "OnClick",
            EventCallback.Factory.Create<MouseEventArgs>(this, OpenPrivacyPolicy));
        builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(linkBuilder =>
            linkBuilder.AddContent(7, Localizer["Button.Link.PrivacyPolicy"].Value)));
        builder.CloseComponent();

        builder.OpenComponent<MudSpacer>(8);
        builder.CloseComponent();

        builder.OpenComponent<MudButton>(9);
        builder.AddComponentParameter(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
        builder.AddComponentParameter(11, "Variant", Variant.Outlined);
        builder.AddComponentParameter(12, "ChildContent", (RenderFragment)(buttonBuilder =>
            buttonBuilder.AddContent(13, Localizer["Button.Cancel"].Value)));
        builder.CloseComponent();

        builder.OpenComponent<MudButton>(14);
        builder.AddComponentParameter(15, "Color", Color.Primary);
        builder.AddComponentParameter(16, "Variant", Variant.Filled);
        builder.AddComponentParameter(17, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnAddProduct));
        builder.AddComponentParameter(18, "Disabled", !CanAddProduct);
        builder.AddComponentParameter(19, "ChildContent", (RenderFragment)(buttonBuilder =>
            buttonBuilder.AddContent(20, Localizer["Button.Product.AddFreeProduct"].Value)));
        builder.CloseComponent();
    }
}
