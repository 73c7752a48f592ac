/*
 * Wraps one library category for the toolbox, combining it with the library manager's current
 * items. Name, emptiness, count and item list are recomputed on every read. Selected and Expanded
 * are plain view state held only by this instance.
 */
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;

public sealed class ToolboxCategoryViewModel
{
    private readonly LibraryCategory _libraryCategory;
    private readonly ILibraryManager _libraryManager;
    private readonly IStringLocalizer _localizer;

    public ToolboxCategoryViewModel(LibraryCategory libraryCategory, ILibraryManager libraryManager, IStringLocalizer localizer)
    {
        _libraryCategory = libraryCategory;
        _libraryManager = libraryManager;
        _localizer = localizer;
    }

    public LibraryCategoryId Id => _libraryCategory.Id;

    public string Name
    {
        get
        {
            // Looks up the short resource key; for example, a category named X uses "X.Short".
            // When that resource is missing, the category's own name is shown.
            var localizedString = _localizer[$"{_libraryCategory.Name.Name}.Short"];

            return localizedString.ResourceNotFound ? _libraryCategory.Name : localizedString;
        }
    }

    public bool IsEmpty => _libraryCategory.IsEmpty(_libraryManager.Items);

    public bool Selected { get; set; }

    public bool Expanded { get; set; } = true;

    public int Count => _libraryCategory.Count(_libraryManager.Items);

    public IEnumerable<ToolboxLibraryItemViewModel> Items => _libraryCategory.GetItems(_libraryManager.Items).MapTo();
}
