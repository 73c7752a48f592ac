/*
 * Wraps one library category together with the shared list of item view models, so the page can
 * ask for the category's name, emptiness, count, items and order. Expansion and order changes are
 * written onto the category object and then persisted through the repository. Sorting is offered
 * only for categories that implement the ordered interface.
 */
using System.Collections.Frozen;
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Pelmerel.Connect.Shared.ViewModels;

namespace Pelmerel.Connect.Service.Application.Pages.Library;

public sealed class LibraryCategoryViewModel(LibraryCategory libraryCategory, IList<LibraryItemViewModel> libraryItems, ILibraryCategoryRepository libraryCategoryRepository) : IViewModel
{
    public string Name => libraryCategory.Name;

    public bool IsEmpty => libraryCategory.IsEmpty(libraryItems);
    
    /// <summary>
    /// A category counts as sortable only while it is ordered and also expanded, so a collapsed
    /// ordered category reports false.
    /// </summary>
    public bool IsSortable => libraryCategory is IOrderedLibraryCategory && libraryCategory.Expanded;

    public ValueTask ToggleExpanded(CancellationToken cancellationToken = default)
    {
        // The flag is flipped before the update call so the repository receives the new state.
        libraryCategory.Expanded = !libraryCategory.Expanded;

        return libraryCategoryRepository.Update(libraryCategory, cancellationToken);
    }

    public bool IsExpanded => libraryCategory.Expanded;

    public int Count => libraryCategory.Count(libraryItems);

    public IEnumerable<LibraryItemViewModel> Items => libraryCategory.GetItems(libraryItems);
    
    public FrozenSet<Order> GetSupportedOrders()
    {
        if (libraryCategory is IOrderedLibraryCategory orderedLibraryCategory)
        {
            return orderedLibraryCategory.SupportedOrders;
        }
        
        return FrozenSet<Order>.Empty;
    }

    public Order CurrentOrder
    {
        // Both the getter and the setter throw InvalidOperationException for a category that is
        // not ordered, so callers check GetSupportedOrders or IsSortable first.
        get => (libraryCategory as IOrderedLibraryCategory ?? throw new InvalidOperationException()).CurrentOrder;
        set 
        {
            var orderedLibraryCategory = libraryCategory as IOrderedLibraryCategory ?? throw new InvalidOperationException();

            orderedLibraryCategory.CurrentOrder = value;

            libraryCategoryRepository.Update(libraryCategory);
        }
    }
}
