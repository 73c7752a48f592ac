/*
 * Raised when the gateway cannot be reached at all (no network, refused connection, name lookup
 * failure), so callers can fall back to their offline data instead of reporting an error.
 */
namespace Pelmerel.Connect.Service.Application.Http;

public sealed class OfflineException(string message, Exception? innerException = null)
    : Exception(message, innerException);
