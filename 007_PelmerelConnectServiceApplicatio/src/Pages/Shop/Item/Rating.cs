/*
 * A product's rating summary: the average, the total count, counts grouped by rating value, and
 * the time of the first rating. Empty is one shared zero value with ShouldDisplay set to false.
 */
using System;
using System.Collections.Generic;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.Item;

public sealed record Rating
{
	public static readonly Rating Empty = new()
	{
		Average = 0,
		Total = 0,
		Grouped = [],
		ShouldDisplay = false,
		FirstRating = null,
	};

	public required double Average { get; init; }
	public required int Total { get; init; }

	public required IReadOnlyList<GroupedRatings> Grouped { get; init; } = [];

	public required bool ShouldDisplay { get; init; }
	public required DateTimeOffset? FirstRating { get; init; }
}
