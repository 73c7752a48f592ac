/*
 * Abstract base for deep link errors; it passes its message to Exception.
 */
namespace Pelmerel.Connect.Service.Application.DeepLinks.Exceptions;

public abstract class DeepLinkException(
    string message
) : Exception(message)
{
}
