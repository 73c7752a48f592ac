/*
 * A button action that takes the user to the library page scrolled to one item, by sending
 * NavigateToLibraryPageCommand through MediatR's ISender.
 */
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Types.Actions;

internal sealed class NavigateToLibraryItemAction : Action
{
    private readonly LibraryItemId _libraryItemId;

    /// <summary>
    /// The label is read from the localizer once, at construction, so it stays in the culture
    /// active at that moment.
    /// </summary>
    public NavigateToLibraryItemAction(LibraryItemId libraryItemId, IStringLocalizer localizer) : base(localizer["Button.InYourCollection"])
    {
        _libraryItemId = libraryItemId;
    }

    public override Task Execute(IServiceProvider serviceProvider, CancellationToken cancellationToken = default)
    {
        // The task returned is MediatR's own, so failures in the handler reach the caller.
        return serviceProvider.GetRequiredService<ISender>()
                              .Send(new NavigateToLibraryPageCommand { ScrollToLibraryItemId = _libraryItemId },
                                    cancellationToken);
    }
}
