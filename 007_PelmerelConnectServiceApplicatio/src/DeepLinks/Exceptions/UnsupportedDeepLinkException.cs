/*
 * Error for an unsupported deep link. The raw string is kept in DeepLink and also embedded in the
 * message.
 */
namespace Pelmerel.Connect.Service.Application.DeepLinks.Exceptions;

public class UnsupportedDeepLinkException : DeepLinkException
{
    public string DeepLink { get; }

    public UnsupportedDeepLinkException(
        string deepLink
    ) : base($"Unsupported deep link: {deepLink}")
    {
        DeepLink = deepLink;
    }
}
