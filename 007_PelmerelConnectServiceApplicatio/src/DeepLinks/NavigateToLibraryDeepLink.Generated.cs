/*
 * Executes a navigate/library link by sending ShowCommand and then a library page command that
 * scrolls to the link's item with ForceReload set. The id is rebuilt by parsing its own string
 * value.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using System.Collections.Specialized;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

/// <summary>
/// <code>
/// pelmerelconnect://navigate/library/9cde5d0c-c7a1-4fba-afd3-b0ac949019e4
/// </code>
/// </summary>
internal sealed partial class NavigateToLibraryDeepLink : NavigateDeepLink, ILibraryItemDeepLink, IParsable<NavigateToLibraryDeepLink>
{
    private NavigateToLibraryDeepLink(LibraryItemId id, NameValueCollection parameter) : base(parameter)
    {
        LibraryItemId = id;
    }

    public override async Task ExecuteAsync(IServiceProvider serviceProvider, CancellationToken cancellationToken = default)
    {
        var sender = serviceProvider.GetRequiredService<ISender>();
        
        // Awaited before navigation, so the show request completes first.
        await sender.Send(new ShowCommand(), cancellationToken);

        var command = new NavigateToLibraryPageCommand
        {
            ScrollToLibraryItemId = LibraryItemId.Parse(LibraryItemId.Value),
            ForceReload = true
        };
        await sender.Send(command, cancellationToken);
    }
    
    public LibraryItemId LibraryItemId { get; }
}
