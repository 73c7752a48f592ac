/*
 * Shared base for the navigate links; it adds no members beyond DeepLink.
 */
using System.Collections.Specialized;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

internal abstract class NavigateDeepLink : DeepLink
{
    protected NavigateDeepLink(NameValueCollection parameter) : base(parameter)
    {
    }
}
