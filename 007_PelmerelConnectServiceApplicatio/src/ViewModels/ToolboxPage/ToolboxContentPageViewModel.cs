/*
 * Backs the toolbox page. It builds item and category view models once, keeps one visible category
 * selected and refreshes the view on selected item events from the hub. Categories are re-filtered
 * for emptiness on every read, so the visible list follows library changes without a rebuild.
 * Dispose removes the hub subscription made in the constructor.
 */
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Pelmerel.Connect.Service.Application.Libraries.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;

public sealed class ToolboxContentPageViewModel : BlazorViewModel, IEventObserver<LibraryItemEvent>, IEventObserver<LibraryEvent>, IDisposable
{
    private readonly List<ToolboxCategoryViewModel> _categories;
    private readonly List<ToolboxLibraryItemViewModel> _items;
    private readonly IEventHub<LibraryItemEvent> _libraryItemEventHub;

    public ToolboxContentPageViewModel(
        ILibraryManager libraryManager,
        ILibraryCategoryRepository libraryCategoryRepository,
        IEventHub<LibraryItemEvent> libraryItemEventHub,
        IStringLocalizer<App> localizer)
    {
        Localizer = localizer;

        _libraryItemEventHub = libraryItemEventHub;

        // A one-time snapshot of the library items; only each category's own item list follows
        // later library changes.
        _items = libraryManager.Items.MapTo().ToList();
        // Materialized with ToList so the Selected and Expanded flags set on these instances
        // survive repeated reads of Categories.
        _categories = libraryCategoryRepository.Load(CategoryScope.Toolbox).ToToolboxCategoryViewModel(libraryManager, localizer).ToList();

        // The first non-empty category starts selected; when every category is empty, none is
        // selected.
        var categoryViewModel = Categories.FirstOrDefault();

        if (categoryViewModel is not null)
        {
            categoryViewModel.Selected = true;
        }

        _libraryItemEventHub.OnEvent += OnEvent;
    }

    public IEnumerable<ToolboxLibraryItemViewModel> Items => _items;

    public IEnumerable<ToolboxCategoryViewModel> Categories => _categories.Where(category => !category.IsEmpty);

    public IStringLocalizer Localizer { get; }

    public bool DisplaySearchField { get; set; }

    public bool DisplaySearchButton { get; set; } = true;

    public string SearchString { get; set; } = string.Empty;

    public void OnEvent(LibraryEvent @event)
    {
        if (@event is LibraryItemsAddedEvent)
        {
            using var _ = CreateUpdateScope();
        }
    }

    public void OnEvent(LibraryItemEvent @event)
    {
        // Only archive, queue and action changes trigger a refresh; all other item events are
        // ignored.
        if (@event is not (LibraryItemIsArchivedChangedEvent or LibraryItemIsQueuedChangedEvent or LibraryItemActionsChangedEvent))
        {
            return;
        }

        using var _ = CreateUpdateScope();
    }

    public void Dispose()
    {
        _libraryItemEventHub.OnEvent -= OnEvent;
    }

    public void OnSectionSelected(ToolboxCategoryViewModel section)
    {
        using var _ = CreateUpdateScope();

        // Clears the previous selection before setting the new one, so choosing the already
        // selected section keeps it selected. Every selected category, visible or hidden, is
        // cleared.
        _categories.Where(sec => sec.Selected).ToList().ForEach(sec => sec.Selected = false);
        section.Selected = true;
    }
}
