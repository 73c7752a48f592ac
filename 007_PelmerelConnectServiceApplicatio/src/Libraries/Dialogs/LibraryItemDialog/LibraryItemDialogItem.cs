/*
 * Defines the rows shown in a library item's detail dialog: a rating row holding an integer and a
 * text row holding a string, each with a label. The extension methods append rows to a collection
 * and return that same collection, so calls can be chained.
 */
using System;
using System.Collections.Generic;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;

namespace Pelmerel.Connect.Service.Application.Libraries.Dialogs.LibraryItemDialog;

public abstract class LibraryItemDialogItem
{
	protected LibraryItemDialogItem(
		string label)
	{
		Label = label;
	}

	public string Label { get; }
}

internal static class LibraryItemDialogItemExtension
{
	public static ICollection<LibraryItemDialogItem> AddTextItem(
		this ICollection<LibraryItemDialogItem> items,
		string label,
		string text)
	{
		items.Add(new LibraryItemDialogTextItem(label, text));
		return items;
	}

	/// <summary>
	/// Adds one text row per source element, all under the same label and in source order. An empty
	/// source adds nothing.
	/// </summary>
	public static ICollection<LibraryItemDialogItem> AddTextItems<TSource>(
		this ICollection<LibraryItemDialogItem> items,
		IEnumerable<TSource> source,
		string label,
		Func<TSource, string> text)
	{
		foreach (var publisher in source)
		{
			items.Add(new LibraryItemDialogTextItem(label, text(publisher)));
		}

		return items;
	}

	/// <summary>
	/// The rating is stored exactly as given, and no range is checked here.
	/// </summary>
	public static ICollection<LibraryItemDialogItem> AddRatingItem(
		this ICollection<LibraryItemDialogItem> items,
		string label,
		int rating)
	{
		items.Add(new LibraryItemDialogRatingItem(label, rating));
		return items;
	}
}

public sealed class LibraryItemDialogRatingItem :
	LibraryItemDialogItem
{
	public LibraryItemDialogRatingItem(
		string label,
		int rating)
		: base(label)
	{
		Rating = rating;
	}

	public int Rating { get; }
}

public sealed class LibraryItemDialogTextItem :
	LibraryItemDialogItem
{
	public LibraryItemDialogTextItem(
		string label,
		string text)
		: base(label)
	{
		Text = text;
	}

	public string Text { get; }
}
