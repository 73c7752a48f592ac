/*
 * Turns an input string into a DeepLink by asking each registered parser in turn. The first parser
 * that succeeds wins, and if none does, an UnsupportedDeepLinkException carrying the input is
 * thrown.
 */
using Pelmerel.Connect.Service.Application.DeepLinks.Exceptions;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

public sealed class DeepLinkFactory
{
    private readonly IList<IDeepLinkParser> _parser;
    
    public DeepLinkFactory(IEnumerable<IDeepLinkParser> parser)
    {
        _parser = parser.ToList();
    }

    public DeepLink Parse(string input)
    {
        foreach (var deepLinkParser in _parser)
        {
            if (deepLinkParser.TryParse(input, out var deepLink))
                return deepLink;
        }
        
        throw new UnsupportedDeepLinkException(input);
    }
}
