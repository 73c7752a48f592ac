/*
 * Backs an upgrade card that offers the newer version of a product. Localized texts fill their
 * placeholders from the item's version names, discount and price. The buy button runs the item's
 * first acquire action. Clicking the new poster sends a MediatR command that opens its shop page.
 * The title gradient follows the theme read from the injected settings.
 */
using Pelmerel.Connect.Service.Application.Domain.DTO;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using MudBlazor;
using MudBlazor.Utilities;

namespace Pelmerel.Connect.Service.Components;

public sealed partial class ProductUpgradeItem
{
    [Parameter, EditorRequired]
    public required HomePageProductUpgradeSlideItem UpgradeItem { get; set; }

    [Inject]
    private IServiceProvider ServiceProvider { get; init; } = null!;

    [CascadingParameter]
    private AnalyticsParameter? AnalyticsParameter { get; set; }

    [Inject]
    private IStringLocalizer<App> Localizer { get; init; } = null!;

    [Inject]
    private ISender Sender { get; init; } = null!;

    [Inject]
    private IOptions<Settings> Settings { get; set; } = null!;

    /// <summary>
    /// Fills the parent's height up to 300px and centers the content. It is static because it reads
    /// no state.
    /// </summary>
    private static string CardStyle
    {
        get
        {
            var c = StyleBuilder.Default("height", "100%");

            c = c.AddStyle("max-height", "300px");
            c = c.AddStyle("justify-content", "center");

            return c.Build();
        }
    }

    private string UpgradeTitleStyle
    {
        get
        {
            var c = StyleBuilder.Empty();

            // Only the gradient that matches the current theme is added. Clipping the background
            // to text with a transparent fill then shows the gradient through the title letters.
            c = c.AddStyle("background", "linear-gradient(90deg, rgba(203,108,166,1) 0%, rgba(33,133,196,1) 50%, rgba(59,218,240,1) 100%);", Settings.Value.Theme == ThemeType.Light);
            c = c.AddStyle("background", "linear-gradient(90deg, #C7669D 0%, #009DE5 50%, #00998F 100%);", Settings.Value.Theme == ThemeType.Dark);
            c = c.AddStyle("-webkit-background-clip", "text");
            c = c.AddStyle("-webkit-text-fill-color", "transparent");
            c = c.AddStyle("width", "fit-content");

            return c.Build();
        }
    }

    private Task BuyUpgrade()
    {
        // Uses the first action of the first acquire option, and First throws if either list is
        // empty. The action resolves what it needs from the injected provider and runs without
        // cancellation.
        var action = UpgradeItem.AcquireOptions.First().Actions.First();

        return action.Execute(ServiceProvider, CancellationToken.None);
    }

    private async Task NavigateToNewProductPage()
    {
        // Opens the upgrade version's shop page, parsing the item Id as a ShopItemId.
        var command = new NavigateToShopItemPageCommand(ShopItemId.Parse(UpgradeItem.Id.Value));

        await Sender.Send(command);
    }
}
