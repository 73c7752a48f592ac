/*
 * Newsletter opt-in request for a shop item with its opt-in text, answered by a result that holds
 * a confirmation flag and opt-in text.
 */
using MediatR;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

namespace Pelmerel.Connect.Service.Application.Features.Account.Commands.RequestNewsletterSubscription;

public sealed record RequestNewsletterSubscriptionCommand(ShopItemId Id, string OptInText) : IRequest<RequestNewsletterSubscriptionSuccess>;

public sealed record RequestNewsletterSubscriptionSuccess
{
    public required bool IsConfirmed { get; init; }

    public required string OptInText { get; init; }
}
