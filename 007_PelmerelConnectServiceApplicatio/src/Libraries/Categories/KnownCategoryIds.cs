/*
 * Fixed category ids, each built from its own field name, so each name must pass the
 * LibraryCategoryId length guard when the class initializes.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

internal static class KnownCategoryIds
{
    internal static readonly LibraryCategoryId ActiveTrial = new(nameof(ActiveTrial));
    internal static readonly LibraryCategoryId ExpiredTrial = new(nameof(ExpiredTrial));
    /// <summary>
    /// Three letters, the shortest length the id accepts.
    /// </summary>
    internal static readonly LibraryCategoryId All = new(nameof(All));
    internal static readonly LibraryCategoryId Installed = new(nameof(Installed));
}
