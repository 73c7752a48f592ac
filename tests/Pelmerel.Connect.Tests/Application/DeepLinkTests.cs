/*
 * Deep links as the service receives them (com.pelmerel://...), parsed through the registered
 * parsers (AddDeepLinks, DeepLinkFactory.Parse): each form becomes its link type carrying the id,
 * the licence key and the referer, and a link no parser accepts is rejected.
 */
using Microsoft.Extensions.DependencyInjection;
using Pelmerel.Connect.Service.Application.DeepLinks;
using Pelmerel.Connect.Service.Application.DeepLinks.Exceptions;

namespace Pelmerel.Connect.Tests.Application;

public class DeepLinkTests
{
    private static readonly DeepLinkFactory Factory =
        new ServiceCollection().AddDeepLinks().BuildServiceProvider().GetRequiredService<DeepLinkFactory>();

    [Theory]
    [InlineData("com.pelmerel://start/0815?key=ABCD-1234", "StartDeepLink", "0815")]
    [InlineData("com.pelmerel://install/0815/", "InstallDeepLink", "0815")]
    [InlineData("com.pelmerel://show", "ShowDeepLink", null)]
    [InlineData("com.pelmerel://remove/0815", "RemoveLibraryItemDeepLink", "0815")]
    [InlineData("com.pelmerel://navigate/product/0815", "NavigateToShopItemPageDeepLink", "0815")]
    [InlineData("com.pelmerel://navigate/library/0815", "NavigateToLibraryDeepLink", "0815")]
    [InlineData("com.pelmerel://navigate/library", "NavigateToLibraryDeepLink", "")]
    [InlineData("com.pelmerel://navigate/shop", "NavigateToShopDeepLink", null)]
    [InlineData("com.pelmerel://successor/0815", "SuccessorDeepLink", "0815")]
    [InlineData("com.pelmerel://rate/0815?referer=com.pelmerel.connect%3A%2F%2Fservice%2Flibrary%3Fsource%3Dmail", "RateDeepLink", "0815")]
    public void Each_link_form_parses_to_its_type_with_id_key_and_referer(string link, string type, string? id)
    {
        var deepLink = Factory.Parse(link);

        Assert.Equal(type, deepLink.GetType().Name);
        Assert.Equal(id, deepLink switch
        {
            ILibraryItemDeepLink item => item.LibraryItemId.Value,
            IShopItemDeepLink item => item.ShopItemId.Value,
            _ => null
        });
        if (deepLink is StartDeepLink start)
            Assert.Equal("ABCD-1234", start.LicenseKey.Value);
        if (link.Contains("referer="))
        {
            Assert.Equal("com.pelmerel.connect://service/library?source=mail", deepLink.Referer?.ToString());
            Assert.Null(deepLink.Parameter["referer"]);
        }
        else
            Assert.Null(deepLink.Referer);
    }

    [Theory]
    [InlineData("com.pelmerel://open/0815")]
    [InlineData("com.pelmerel://start/")]
    [InlineData("com.pelmerel://navigate/product/0815/extra")]
    [InlineData("not a link")]
    public void A_link_no_parser_accepts_is_rejected(string link)
    {
        Assert.Equal(link, Assert.Throws<UnsupportedDeepLinkException>(() => Factory.Parse(link)).DeepLink);
    }
}
