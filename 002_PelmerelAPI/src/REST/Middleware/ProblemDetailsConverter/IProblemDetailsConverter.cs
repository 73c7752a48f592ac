/*
 * Converts an HTTP response, given its request, asynchronously; the bool reports whether
 * conversion happened.
 */
using System.Net.Http;
namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter;

public interface IProblemDetailsConverter
{
  Task<bool> TryConvertAsync(
    HttpRequestMessage request,
    HttpResponseMessage response,
    CancellationToken cancellationToken = default );
}
