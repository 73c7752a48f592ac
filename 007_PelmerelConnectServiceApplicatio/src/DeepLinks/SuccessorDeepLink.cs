/*
 * Turns a successor deep link into navigation toward the product that succeeds a library item.
 * TryParse follows the same rules as the start link but requires the host successor. ExecuteAsync
 * always sends ShowCommand and then NavigateToSuccessorCommand, without checking whether the item
 * is in the local library.
 */
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSuccessor;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Specialized;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

/// <summary>
/// Deep link for navigating to the successor of a library item
/// </summary>
/// <example>connect:successor/{libraryItemId}</example>
public class SuccessorDeepLink : DeepLink, ILibraryItemDeepLink, IParsable<SuccessorDeepLink>
{
    private SuccessorDeepLink(LibraryItemId id, NameValueCollection parameter) : base(parameter)
    {
        LibraryItemId = id;
    }

    public override async Task ExecuteAsync(IServiceProvider serviceProvider, CancellationToken cancellationToken = default)
    {
        ISender sender = serviceProvider.GetRequiredService<ISender>();
        await sender.Send(new ShowCommand(), cancellationToken);

        // The library item id string is reparsed as a shop item id. Unlike the start link, no
        // referer is passed, and the query is parsed but never read here.
        await sender.Send(new NavigateToSuccessorCommand(
            ShopItemId.Parse(LibraryItemId.Value))
        , cancellationToken);
    }

    public LibraryItemId LibraryItemId { get; }

    public override string ToString()
    {
        return $"{nameof(SuccessorDeepLink)}({nameof(LibraryItemId)}={LibraryItemId})";
    }

    public static SuccessorDeepLink Parse(string s, IFormatProvider? provider)
    {
        if (TryParse(s, provider, out SuccessorDeepLink? result))
            return result;
        throw new OverflowException($"s is not representable by {nameof(SuccessorDeepLink)}");
    }

    public static bool TryParse(
        [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? s,
        IFormatProvider? provider,
        [System.Diagnostics.CodeAnalysis.MaybeNullWhen(false)] out SuccessorDeepLink result)
    {
        result = null;

        if (string.IsNullOrWhiteSpace(s))
        {
            return false;
        }

        if (!Uri.TryCreate(s, UriKind.Absolute, out var uri))
        {
            return false;
        }

        if (!uri.HasHost("successor"))
        {
            return false;
        }

        var id = uri.AbsolutePath.Trim('/');

        if (string.IsNullOrWhiteSpace(id))
        {
            return false;
        }

        result = new SuccessorDeepLink(LibraryItemId.Parse(id), uri.GetQuery());
        return true;
    }
}
