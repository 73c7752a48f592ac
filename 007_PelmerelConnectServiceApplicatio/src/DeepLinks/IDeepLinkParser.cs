/*
 * Parses a string into a DeepLink; the attribute promises a non-null link whenever it returns
 * true.
 */
using System.Diagnostics.CodeAnalysis;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

public interface IDeepLinkParser
{
    bool TryParse(string s, [NotNullWhen(true)] out DeepLink? deepLink);
}
