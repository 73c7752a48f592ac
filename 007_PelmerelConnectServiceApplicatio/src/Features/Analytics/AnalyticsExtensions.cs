/*
 * Extension helpers that add typed parameters to an EventBuilder and record named events on
 * IAnalytics. Each AddEvent_* helper passes a fixed event key and, where it takes an id, a builder
 * callback that writes the id as productId. The EventName overload maps enum values to their
 * string keys and throws for any value it does not map.
 */
using Pelmerel.Analytics;
using Pelmerel.Analytics.Types;
using Pelmerel.Connect.Service.Application.DeepLinks;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Connect.Service.Application.Features.Analytics;

public static class AnalyticsExtensions
{
	public static EventBuilder AddParam(this EventBuilder builder, ShopItemId id, bool owned = false)
	{
		builder.AddParam("productId", id.Value);

		// owned is written only when true, so events for items that are not owned carry no owned
		// param at all.
		if (owned)
		{
			builder.AddParam("owned", owned);
		}

		return builder;
	}

	public static EventBuilder AddParam(this EventBuilder builder, LibraryItemId id)
	{
		return builder.AddParam("productId", id.Value);
	}

	public static EventBuilder AddParams(this EventBuilder builder, DeepLink deepLink)
	{
		var name = deepLink.ToString();
		// Guard throws if the deep link renders as null, empty or whitespace, so no event gets a
		// blank name.
		Guard.IsNotNullOrWhiteSpace(name);
		return builder.AddParam("name", name);
	}

	public static IAnalytics AddEvent(this IAnalytics analytics, EventName name, Action<EventBuilder>? builder = null)
	{
		// Only SessionBegin, ProductUninstalled and GlobalSearch are mapped; any other EventName
		// throws ArgumentOutOfRangeException before anything is recorded.
		return analytics.AddEvent(name switch
		{
			EventName.SessionBegin => "session.begin",
			EventName.ProductUninstalled => "product.uninstalled",
			EventName.GlobalSearch => "search.global",
			_ => throw new ArgumentOutOfRangeException(nameof(name), name, null)
		}, builder);
	}

	public static IAnalytics AddEvent_Product_RegistrationAborted(this IAnalytics analytics, ShopItemId id)
	{
		return analytics.AddEvent("product.registrationAborted", builder => { builder.AddParam(id); });
	}

	public static IAnalytics AddEvent_Product_RegistrationSuccessful(this IAnalytics analytics, ShopItemId id)
	{
		return analytics.AddEvent("product.registrationSuccessful", builder => { builder.AddParam(id); });
	}

	public static IAnalytics AddEvent_Account_ConfirmationCodeSuccessful(this IAnalytics analytics)
	{
		return analytics.AddEvent("account.confirmationCodeSuccessful");
	}

	public static IAnalytics AddEvent_Account_ConfirmationCodeFailed(this IAnalytics analytics)
	{
		return analytics.AddEvent("account.confirmationCodeFailed");
	}

	public static IAnalytics AddEvent_Product_GetIntent(this IAnalytics analytics, ShopItemId id,
		bool userWasSubscribedToNewsletter)
	{
		return analytics.AddEvent("product.getIntent", builder =>
		{
			builder
				.AddParam(id)
				.AddParam("isAlreadySubscribed", userWasSubscribedToNewsletter);
		});
	}
}
