/*
 * One bucket of ratings: how many ratings had a given value.
 */
namespace Pelmerel.Connect.Service.Application.Pages.Shop.Item;

public sealed record GroupedRatings
{
	public required int Value { get; init; }
	public required int Amount { get; init; }
}
