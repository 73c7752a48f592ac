/*
 * Turns a failed Refit response into an exception by rethrowing the error it already holds.
 */
using System.Runtime.CompilerServices;

namespace Pelmerel.API.REST;

public static class ApiResponseExtensions
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static void ThrowIfNotSuccessful<T>(this Refit.IApiResponse<T> response)
    {
        if (response.Error is not null)
            throw response.Error;
    }
}
