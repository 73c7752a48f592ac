/*
 * Extension helpers that classify exceptions, so callers can decide whether to drop one, treat it
 * as expected, or report it as a connectivity failure.
 */
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Pelmerel.Connect.Service.Application.Http;

namespace Pelmerel.Connect.Service.Application.Exceptions;

public static class ExceptionExtensions
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static void Ignore(this Exception? exception)
    {
        // just ignore
    }

    public static bool IsIgnorable(this Exception exception)
    {
        // TaskCanceledException derives from OperationCanceledException, so every cancellation,
        // together with OfflineException, counts as ignorable.
        return exception is OfflineException or TaskCanceledException or OperationCanceledException;
    }

    public static bool IsNetworkConnectivityIssue(this Exception exception)
    {
        // Only a WebException that failed to connect or resolve a name, or an HttpRequestException
        // wrapping a SocketException for a down or unreachable network, a refused connection or an
        // unknown host, returns true; every other exception returns false.
        return exception switch
        {
            WebException webException => webException.Status
                                            is WebExceptionStatus.ConnectFailure
                                            or WebExceptionStatus.NameResolutionFailure,
            HttpRequestException { InnerException: SocketException se } => se.SocketErrorCode
                                                                               is SocketError.NetworkDown or SocketError.NetworkUnreachable
                                                                               or SocketError.ConnectionRefused or SocketError.HostNotFound,
            _ => false,
        };
    }
}
