/*
 * Archive page whose markup reads items, view mode and sort order from its view model and routes
 * sort choices to UpdateOrder; a localizer supplies the title and option labels.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Pelmerel.Connect.Service.Application.Pages.Library;
using Pelmerel.Connect.Service.Components;
using Pelmerel.Connect.Service.Pages.Authorized.Library.LibraryViews;
using Pelmerel.Connect.Shared.UI.Components;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Pages.Authorized.Library;

[Route("/archive")]
public partial class ArchivePage(
    ArchivePageViewModel viewModel,
    IStringLocalizer<App> localizer) : ViewModelComponent<ArchivePageViewModel>(viewModel)
{
    /// <summary>
    /// The markup builds one label key per sort option, such as
    /// Page.Library.LibraryCategory.Order.{order}.
    /// </summary>
    private IStringLocalizer<App> _localizer = localizer;
}
