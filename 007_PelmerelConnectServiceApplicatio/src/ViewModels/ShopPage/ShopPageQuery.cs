/*
 * Turns raw sorting, tag and system strings into typed filters. Blank input gives the default sort
 * or an empty set.
 */
namespace Pelmerel.Connect.Service.Application.ViewModels.ShopPage;

public sealed record ShopPageQuery
{
    public ShopPageQuery(string sorting, string tags, string operatingSystems)
    {
        // An unknown name makes Enum.Parse throw, and matching is case-sensitive.
        Sorting = string.IsNullOrWhiteSpace(sorting) ? SortType.ReleaseDateDescending : Enum.Parse<SortType>(sorting);
        Tags = string.IsNullOrWhiteSpace(tags) ? [] : tags.Split(',').ToHashSet();
        OperatingSystems = string.IsNullOrWhiteSpace(operatingSystems)
            ? []
            : operatingSystems.Split(',').ToHashSet();
    }

    public SortType Sorting { get; }

    public IReadOnlySet<string> Tags { get; }

    public IReadOnlySet<string> OperatingSystems { get; }
}
