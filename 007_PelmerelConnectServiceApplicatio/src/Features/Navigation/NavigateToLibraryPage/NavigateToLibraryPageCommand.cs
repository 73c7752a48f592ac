using Pelmerel.Connect.Service.Application.Libraries.Items;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;

/// <summary>
///     The command to navigate to the library page.
/// </summary>
public sealed record NavigateToLibraryPageCommand : IRequest
{
    /// <summary>
    ///     The library item id to scroll to after loading the page.
    /// </summary>
    public LibraryItemId ScrollToLibraryItemId { get; init; } = LibraryItemId.Empty;

    /// <summary>
    ///     Whether to replace the history item instead of pushing a new one.
    /// </summary>
    public bool ReplaceHistory { get; init; }

    /// <summary>
    ///     Whether to force a full page reload.
    /// </summary>
    public bool ForceReload { get; init; }
}
