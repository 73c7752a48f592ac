/*
 * The media section of a product: an ordered list of items, each holding its type, its position, a
 * media URI and a thumbnail URI.
 */
using System;
using System.Collections.Generic;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.Item;

public sealed class MediaInformationItem
{
	public required MediaInformationItemType Type { get; init; }
	public required int Index { get; init; }
	public required Uri Media { get; init; }
	public required Uri Thumbnail { get; init; }
}

public sealed class MediaInformation : Information
{
	public required IReadOnlyList<MediaInformationItem> Items { get; init; }
}
