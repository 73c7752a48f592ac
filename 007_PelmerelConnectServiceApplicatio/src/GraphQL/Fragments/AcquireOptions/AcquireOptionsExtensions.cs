/*
 * Turns the gateway's acquire-option fragments for a shop item into the app's acquire options, and
 * reads price, original price, discount and discount type straight from the raw fragments. MapTo
 * dispatches each fragment by its interface to a Create method. Each Create method maps the
 * fragment's actions with the same shop item id and service provider. Select options recurse back
 * into MapTo for their nested options. The service provider also supplies the library event hub
 * and analytics that free and trial options are built with.
 */
using System.Collections.Immutable;
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.GraphQL.Fragments.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Events;
using Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.GraphQL.Fragments.AcquireOptions;

internal static class AcquireOptionsExtensions
{
    /// <summary>
    /// The result is deferred: the Select runs only when it is enumerated, and each enumeration
    /// maps again, building new option objects and resolving services anew. Callers that iterate
    /// more than once should materialise it, as CreateSelectPurchaseOption does with ToList.
    /// </summary>
    public static IEnumerable<IAcquireOption> MapTo(
        this IEnumerable<IAcquireOptionFragment> acquireOptions,
        ShopItemId shopItemId,
        IServiceProvider serviceProvider)
    {
        return acquireOptions.Select(option => option.MapTo(shopItemId, serviceProvider));
    }

    private static IAcquireOption MapTo(
        this IAcquireOptionFragment acquireOption,
        ShopItemId shopItemId,
        IServiceProvider serviceProvider)
    {
        // Arms are tried from top to bottom, so a fragment matching several interfaces takes the
        // first match. Full discount is caught by the free arm before the subscription and
        // purchase arms are tried. Upgrade and pre-order fragments are purchase fragments too and
        // end in the same CreatePurchaseOption call as the general purchase arm. A collection
        // option carries only its shop item id and actions, with no price. Any other kind throws.
        return acquireOption switch
        {
            ISelectPurchaseOptionFragment selectPurchaseOptionFragment
                => CreateSelectPurchaseOption(selectPurchaseOptionFragment, shopItemId, serviceProvider),

            ITrialAcquireOptionFragment trialAcquireOptionFragment
                => CreateTrialAcquireOption(trialAcquireOptionFragment, shopItemId, serviceProvider),

            IFreeAcquireOptionFragment or IFullDiscountPurchaseOptionFragment
                => CreateFreeAcquireOption(acquireOption, shopItemId, serviceProvider),

            ISubscriptionPurchaseOptionFragment subscriptionOption
                => CreateSubscriptionPurchaseOption(subscriptionOption, shopItemId, serviceProvider),

            IUpgradePurchaseOptionFragment upgradePurchaseOption
                => CreatePurchaseOption(upgradePurchaseOption, shopItemId, serviceProvider),

            IPreOrderPurchaseOptionFragment preOrderPurchaseOption
                => CreatePurchaseOption(preOrderPurchaseOption, shopItemId, serviceProvider),

            IPurchaseOptionFragment purchaseOption
                => CreatePurchaseOption(purchaseOption, shopItemId, serviceProvider),

            ICollectionAcquireOptionFragment collectionAcquireOption => new CollectionAcquireOption
            {
                ShopItemId = shopItemId, Actions =
                    collectionAcquireOption.Actions.ToActions(shopItemId, serviceProvider).ToList()
            },

            _ => throw new ArgumentOutOfRangeException(nameof(acquireOption), acquireOption, null)
        };
    }

    private static SelectPurchaseOption CreateSelectPurchaseOption(
        ISelectPurchaseOptionFragment selectPurchaseOptionFragment,
        ShopItemId shopItemId,
        IServiceProvider serviceProvider)
    {
        // Nested options go back through MapTo, so they follow the same dispatch and throw on
        // unknown kinds. Any mapped result that is not an IPurchaseOption is dropped without
        // error.
        var purchaseOptions = selectPurchaseOptionFragment.PurchaseOptions
            .MapTo(shopItemId, serviceProvider)
            .OfType<IPurchaseOption>()
            .ToList();

        return new SelectPurchaseOption(shopItemId, purchaseOptions);
    }

    private static SubscriptionPurchaseOption CreateSubscriptionPurchaseOption(
        ISubscriptionPurchaseOptionFragment subscriptionOption,
        ShopItemId shopItemId,
        IServiceProvider serviceProvider)
    {
        // A subscription that also carries discount data becomes the discounted variant with
        // original price and percentage. Both variants get an empty Text.
        if (subscriptionOption is IDiscountPurchaseOptionFragment discountedPurchaseOption)
            return new DiscountedSubscriptionPurchaseOption
            {
                Text = string.Empty,
                ShopItemId = shopItemId,
                Actions = subscriptionOption.Actions.ToActions(shopItemId, serviceProvider).ToList(),
                Price = subscriptionOption.Price.Formatted,
                DiscountPercentage = discountedPurchaseOption.Discount.Formatted,
                OriginalPrice = discountedPurchaseOption.OriginalPrice.Formatted
            };

        return new SubscriptionPurchaseOption
        {
            Text = string.Empty,
            ShopItemId = shopItemId,
            Actions = subscriptionOption.Actions.ToActions(shopItemId, serviceProvider).ToList(),
            Price = subscriptionOption.Price.Formatted
        };
    }

    private static FreeAcquireOption CreateFreeAcquireOption(
        IAcquireOptionFragment acquireOption,
        ShopItemId shopItemId,
        IServiceProvider serviceProvider)
    {
        // Both services are resolved before the fragment kind is checked. GetRequiredService
        // throws when IAnalytics is not registered, so free options need it, while trial options
        // never ask for it.
        IEventHub<LibraryEvent> eventHub = serviceProvider.GetLibraryEventHub();

        var analytics = serviceProvider.GetRequiredService<Analytics.IAnalytics>();

        // MapTo sends only free and full-discount fragments here, so the throwing arm is reached
        // only by another caller passing a different kind.
        return acquireOption switch
        {
            IFreeAcquireOptionFragment freeAcquireOptionFragment
                => new FreeAcquireOption(analytics, eventHub)
                {
                    ShopItemId = shopItemId,
                    Actions = freeAcquireOptionFragment.Actions.ToActions(shopItemId, serviceProvider).ToList()
                },

            IFullDiscountPurchaseOptionFragment fullDiscountPurchaseOptionFragment
                => new FullDiscountedPurchaseOption(analytics, eventHub)
                {
                    ShopItemId = shopItemId,
                    Actions = fullDiscountPurchaseOptionFragment.Actions.ToActions(shopItemId, serviceProvider)
                        .ToList(),
                    DiscountPercentage = fullDiscountPurchaseOptionFragment.Discount.Formatted,
                    OriginalPrice = fullDiscountPurchaseOptionFragment.OriginalPrice.Formatted,
                    Price = fullDiscountPurchaseOptionFragment.Price.Formatted
                },

            _ => throw new ArgumentOutOfRangeException(nameof(acquireOption), acquireOption, null)
        };
    }

    private static TrialAcquireOption CreateTrialAcquireOption(
        ITrialAcquireOptionFragment trialAcquireOptionFragment,
        ShopItemId shopItemId,
        IServiceProvider serviceProvider)
    {
        // A trial option gets only the library event hub, with no analytics.
        return new TrialAcquireOption(
            serviceProvider.GetLibraryEventHub()
        )
        {
            ShopItemId = shopItemId,
            Actions = trialAcquireOptionFragment.Actions.ToActions(shopItemId, serviceProvider).ToList()
        };
    }

    private static PurchaseOption CreatePurchaseOption(
        IPurchaseOptionFragment purchaseOption,
        ShopItemId shopItemId,
        IServiceProvider serviceProvider)
    {
        // The permanent-discount check runs before the switch, so a fragment that is also a
        // promotional discount still keeps its own Text. The promotional case below always uses an
        // empty Text.
        if (purchaseOption is IPermanentDiscountPurchaseOptionFragment discountedPurchaseOption)
            return new DiscountedPurchaseOption
            {
                Text = discountedPurchaseOption.Text,
                ShopItemId = shopItemId,
                Actions = purchaseOption.Actions.ToActions(shopItemId, serviceProvider).ToList(),
                Price = purchaseOption.Price.Formatted,
                DiscountPercentage = discountedPurchaseOption.Discount.Formatted,
                OriginalPrice = discountedPurchaseOption.OriginalPrice.Formatted
            };

        switch (purchaseOption)
        {
            case IDiscountPurchaseOptionFragment promoDiscountOption:
                return new DiscountedPurchaseOption
                {
                    Text = string.Empty,
                    ShopItemId = shopItemId,
                    Actions = purchaseOption.Actions.ToActions(shopItemId, serviceProvider).ToList(),
                    Price = purchaseOption.Price.Formatted,
                    DiscountPercentage = promoDiscountOption.Discount.Formatted,
                    OriginalPrice = promoDiscountOption.OriginalPrice.Formatted
                };
            // This case is reached only by fragments with neither discount interface. A perpetual
            // purchase keeps its Text, and any other plain purchase gets an empty one.
            case IPerpetualPurchaseOptionFragment perpetualPurchaseOption:
                return new PurchaseOption
                {
                    Text = perpetualPurchaseOption.Text,
                    ShopItemId = shopItemId,
                    Actions = purchaseOption.Actions.ToActions(shopItemId, serviceProvider).ToList(),
                    Price = purchaseOption.Price.Formatted
                };
            default:
                return new PurchaseOption
                {
                    Text = string.Empty,
                    ShopItemId = shopItemId,
                    Actions = purchaseOption.Actions.ToActions(shopItemId, serviceProvider).ToList(),
                    Price = purchaseOption.Price.Formatted
                };
        }
    }

    /// <summary>
    /// Takes the first purchase fragment in input order and ignores later ones. With none, or with
    /// an empty sequence, the result is an empty string. The discount getters below may read a
    /// different fragment, so price and original price can come from separate options.
    /// </summary>
    public static string GetPrice(this IEnumerable<IAcquireOptionFragment> acquireOptions)
    {
        return acquireOptions
            .OfType<IPurchaseOptionFragment>()
            .FirstOrDefault()
            ?.Price.Formatted ?? string.Empty;
    }

    /// <summary>
    /// Original price and discount both come from the first discount fragment, so together they
    /// describe one option. With none, the result is an empty string.
    /// </summary>
    public static string GetOriginalPrice(this IEnumerable<IAcquireOptionFragment> acquireOptions)
    {
        return acquireOptions
            .OfType<IDiscountPurchaseOptionFragment>()
            .FirstOrDefault()
            ?.OriginalPrice.Formatted ?? string.Empty;
    }

    public static string GetDiscount(this IEnumerable<IAcquireOptionFragment> acquireOptions)
    {
        return acquireOptions
            .OfType<IDiscountPurchaseOptionFragment>()
            .FirstOrDefault()
            ?.Discount.Formatted ?? string.Empty;
    }

    /// <summary>
    /// Only the first option decides. For [purchase, free] the result is None. An empty sequence
    /// yields null, which also falls to None.
    /// </summary>
    public static DiscountType GetDiscountType(this IEnumerable<IAcquireOptionFragment> acquireOptions)
    {
        return acquireOptions.FirstOrDefault() switch
        {
            IFullDiscountPurchaseOptionFragment => DiscountType.Free,
            IFreeAcquireOptionFragment => DiscountType.Free,
            IPreOrderPurchaseOptionFragment => DiscountType.PreOrder,
            IUpgradePurchaseOptionFragment => DiscountType.Upgrade,
            _ => DiscountType.None
        };
    }
}
