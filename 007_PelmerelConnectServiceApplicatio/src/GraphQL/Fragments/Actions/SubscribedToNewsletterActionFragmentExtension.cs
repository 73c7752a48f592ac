/*
 * Converts a newsletter-subscription action fragment from the gateway into a
 * SubscribedToNewsletterAction, copying its text and opt-in text and mapping its optional success
 * action. The two overloads differ only in where the shop item id comes from. The first takes it
 * from the caller, and the second parses it from the fragment's ProductId.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types.Actions;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;

namespace Pelmerel.Connect.Service.Application.GraphQL.Fragments.Actions;

internal static class SubscribedToNewsletterActionFragmentExtension
{
    public static SubscribedToNewsletterAction ToSubscribedToNewsletterAction(
        this ISubscribedToNewsletterActionFragment actionFragment,
        ShopItemId shopItemId,
        IServiceProvider serviceProvider
    )
    {
        return new SubscribedToNewsletterAction(
            actionFragment.Text,
            shopItemId,
            actionFragment.OptInText,
            actionFragment.OnSuccess != null ? ToAction(actionFragment.OnSuccess, serviceProvider) : null
        );
    }

    public static SubscribedToNewsletterAction ToSubscribedToNewsletterAction(
        this ISubscribedToNewsletterActionFragment actionFragment,
        IServiceProvider serviceProvider
    )
    {
        return new SubscribedToNewsletterAction(
            actionFragment.Text,
            ShopItemId.Parse(actionFragment.ProductId),
            actionFragment.OptInText,
            actionFragment.OnSuccess != null ? ToAction(actionFragment.OnSuccess, serviceProvider) : null
        );
    }

    /// <summary>
    /// Only API-call fragments are accepted as success actions. Any other success type throws
    /// ArgumentOutOfRangeException, and that fails the whole newsletter action mapping.
    /// </summary>
    private static Action ToAction(
        this ISubscribedToNewsletterActionFragmentOnSuccess onSuccessAction,
        IServiceProvider serviceProvider
    )
    {
        return onSuccessAction switch
        {
            IApiCallActionFragment apiCallActionFragment => apiCallActionFragment.ToApiCallAction(serviceProvider),
            _ => throw new ArgumentOutOfRangeException(nameof(onSuccessAction), onSuccessAction, null)
        };
    }
}
