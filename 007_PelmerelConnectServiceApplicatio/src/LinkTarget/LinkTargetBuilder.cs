/*
 * Builds the external address of a named link target, such as the privacy policy or a product's
 * support page. The target's name goes into the path below the link service root (the same
 * vendor.example/loc/ root that the subscription-management link uses); an optional product code
 * and language go into the query. For example, With(LinkTargetType.Support).SetProduct("0401")
 * .SetLocale(de-DE) builds https://www.vendor.example/loc/support?product=0401&lang=de-DE.
 */
using System.Globalization;

namespace Pelmerel.Connect.Service.Application.LinkTarget;

public sealed class LinkTargetBuilder
{
    private static readonly Uri LinkServiceRoot = new("https://www.vendor.example/loc/");

    private readonly LinkTargetType _type;
    private string? _product;
    private CultureInfo? _locale;

    private LinkTargetBuilder(LinkTargetType type) => _type = type;

    public static LinkTargetBuilder With(LinkTargetType type) => new(type);

    public LinkTargetBuilder SetProduct(string product)
    {
        _product = product;
        return this;
    }

    public LinkTargetBuilder SetLocale(CultureInfo locale)
    {
        _locale = locale;
        return this;
    }

    public Uri Build()
    {
        var query = new List<string>();

        if (!string.IsNullOrEmpty(_product))
        {
            query.Add($"product={Uri.EscapeDataString(_product)}");
        }

        if (_locale is not null && !string.IsNullOrEmpty(_locale.Name))
        {
            query.Add($"lang={Uri.EscapeDataString(_locale.Name)}");
        }

        var builder = new UriBuilder(new Uri(LinkServiceRoot, _type.ToString().ToLowerInvariant()))
        {
            Query = string.Join("&", query)
        };

        return builder.Uri;
    }
}
