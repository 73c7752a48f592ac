/*
 * URI helpers shared by the deep link parsers. HasHost compares case-insensitively, so START
 * matches start, and GetQuery turns the query string into a NameValueCollection.
 */
using System.Collections.Specialized;
using System.Web;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

internal static class UriExtensions
{
    public static bool HasHost(this Uri uri, string host)
    {
        return uri.Host.Equals(host, StringComparison.InvariantCultureIgnoreCase);
    }

    public static NameValueCollection GetQuery(this Uri uri)
    {
        return HttpUtility.ParseQueryString(uri.Query);
    }
}
