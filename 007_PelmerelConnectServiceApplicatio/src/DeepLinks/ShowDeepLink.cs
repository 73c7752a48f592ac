/*
 * Handles show links: any link whose host is show, whatever its path, becomes a ShowDeepLink that
 * brings the window forward when executed. Parse throws OverflowException when TryParse fails.
 */
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

public sealed class ShowDeepLink : DeepLink, IParsable<ShowDeepLink>
{
    private ShowDeepLink(NameValueCollection parameter) : base(parameter)
    {
    }

    public override Task ExecuteAsync(IServiceProvider serviceProvider,
        CancellationToken cancellationToken = default)
    {
        var sender = serviceProvider.GetRequiredService<ISender>();
        // Returns the Send task directly instead of awaiting it, so exceptions surface when the
        // caller awaits.
        return sender.Send(new ShowCommand(), cancellationToken);
    }

    public static ShowDeepLink Parse(string s, IFormatProvider? provider)
    {
        if (TryParse(s, provider, out var result))
            return result;

        throw new OverflowException($"{nameof(s)} is not representable by {nameof(ShowDeepLink)}");
    }

    public static bool TryParse([NotNullWhen(true)] string? s, IFormatProvider? provider, [MaybeNullWhen(false)] out ShowDeepLink result)
    {
        result = null;
        if (string.IsNullOrWhiteSpace(s))
            return false;

        if (!Uri.TryCreate(s, UriKind.Absolute, out var uri))
            return false;
        if (!uri.HasHost("show"))
            return false;
        
        // Path segments are not checked, so show/anything also matches. The query is still split
        // into referer and parameters by the base constructor.
        result = new ShowDeepLink(uri.GetQuery());
        return true;
    }
}
