/*
 * Asks the user to confirm a newsletter subscription for a shop item, records the outcome as an
 * analytics event, and runs an optional follow-up action on confirmation.
 */
using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Features.Account.Commands.RequestNewsletterSubscription;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Types.Actions;

internal sealed class SubscribedToNewsletterAction : Action
{
    private readonly ShopItemId _shopItemId;
    private readonly Action? _onSuccessAction;
    private readonly string _optInText;

    public SubscribedToNewsletterAction(string text, ShopItemId shopItemId, string optInText, Action? onSuccessAction = null) : base(text)
    {
        _shopItemId = shopItemId;
        _optInText = optInText;
        _onSuccessAction = onSuccessAction;
    }

    public override async Task Execute(IServiceProvider serviceProvider, CancellationToken cancellationToken = default)
    {
        var analytics = serviceProvider.GetRequiredService<IAnalytics>();

        var sender = serviceProvider.GetRequiredService<ISender>();
        // The command carries the shop item and the opt-in text. Only the IsConfirmed flag of its
        // result is read.
        var confirmationResult = await sender.Send(new RequestNewsletterSubscriptionCommand(_shopItemId, _optInText), cancellationToken);

        // A refusal records a registration-aborted event and skips the follow-up.
        if (!confirmationResult.IsConfirmed)
        {
            UserNotSubscribedToNewsLetter(analytics, _shopItemId);

            return;
        }

        // The success event is recorded only when a follow-up exists, and only after it completes.
        // With no follow-up, a confirmed subscription adds no event, and a follow-up that throws
        // adds none either.
        if (_onSuccessAction != null)
        {
            await _onSuccessAction.Execute(serviceProvider, cancellationToken);

            UserSubscribedToNewsLetter(analytics, _shopItemId);
        }
    }

    private static void UserNotSubscribedToNewsLetter(IAnalytics analytics, ShopItemId id)
    {
        analytics.AddEvent_Product_RegistrationAborted(id);
    }

    private static void UserSubscribedToNewsLetter(IAnalytics analytics, ShopItemId id)
    {
        analytics.AddEvent_Product_RegistrationSuccessful(id);
    }
}
