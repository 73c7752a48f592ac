/*
 * Defines a category by its id, localized name, scopes and expanded flag, and adds helpers that
 * give any category's emptiness, count and items. Only FilteredLibraryCategory subclasses yield
 * items; any other category is treated as empty. Each helper call runs Filter again over the given
 * items, so counting and then listing repeats the filter and the sort.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using CommunityToolkit.Diagnostics;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

public abstract class LibraryCategory(
    LibraryCategoryId id,
    ISet<CategoryScope> scopes,
    LocalizedString name)
{
    public LibraryCategoryId Id { get; } = id;

    public LocalizedString Name { get; } = name;

    public ISet<CategoryScope> Scopes { get; } = scopes;

    public bool Expanded { get; set; }
}

internal static class LibraryCategoryExtension
{
	public static bool IsEmpty(this LibraryCategory libraryCategory, IEnumerable<LibraryItem> items)
	{
		if (libraryCategory is not FilteredLibraryCategory filteredLibraryCategory)
		{
			// A category that cannot filter counts as empty, which matches Count returning 0 and
			// GetItems returning nothing.
			return true;
		}

		return !filteredLibraryCategory.Filter(items).Any();
	}

	public static int Count(this LibraryCategory libraryCategory, IEnumerable<LibraryItem> items)
	{
		if (libraryCategory is FilteredLibraryCategory filteredLibraryCategory)
        {
            return filteredLibraryCategory.Filter(items).Count();
        }

        return 0;
    }

    public static IEnumerable<LibraryItem> GetItems(this LibraryCategory libraryCategory, IEnumerable<LibraryItem> items)
    {
        return libraryCategory is FilteredLibraryCategory filteredLibraryCategory
            ? filteredLibraryCategory.Filter(items)
            : [];
    }
}

public readonly record struct LibraryCategoryId
{
    public LibraryCategoryId(string value)
    {
        Guard.IsNotNullOrWhiteSpace(value);
        // Guard.IsInRange excludes the upper bound, so lengths 3 to 39 pass: "All" is accepted,
        // while "ab" or a 40-character id throws.
        Guard.IsInRange(value.Length, 3, 40);

        Value = value;
    }

    public string Value { get; }

    public override string ToString() => Value;
}
