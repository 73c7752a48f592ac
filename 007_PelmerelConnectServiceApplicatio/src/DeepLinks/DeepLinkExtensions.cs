/*
 * Helpers the DeepLink constructor uses to pull the referer out of a query collection.
 */
using System.Collections.Specialized;
using Pelmerel.Analytics.Types;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

internal static class DeepLinkExtensions
{
    internal static Referer? TryGetReferer(this NameValueCollection nameValueCollection)
    {
        // GetValues yields null when the key is absent, which gives a null referer; when the key
        // has several values, only the first is parsed.
        var value = nameValueCollection.GetValues("referer")?.FirstOrDefault();
        if (value != null)
            return Referer.Parse(value);
        return null;
    }

    internal static NameValueCollection WithoutReferer(this NameValueCollection nameValueCollection)
    {
        var nameValueCollectionWithoutReferer = new NameValueCollection(nameValueCollection);
        nameValueCollectionWithoutReferer.Remove("referer");
        return nameValueCollectionWithoutReferer;
    }
}
