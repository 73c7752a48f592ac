/*
 * Maps a GET endpoint at "deeplink" that parses the request's uri into a deep link and hands it to
 * the repository. Parse failures are logged, any other exception goes to the exception recorder,
 * and the caller always gets 200.
 */
using Pelmerel.Connect.Service.Application.DeepLinks;
using Pelmerel.Connect.Service.Application.DeepLinks.Exceptions;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Logging;

namespace Pelmerel.Connect.Service.Application.ApiEndPoints
{
    internal sealed class DeepLink
    {
        private const string EndPointPath = "deeplink";

        private static async Task<IResult> Get(ILogger<DeepLink> logger, IExceptionRecorder exceptionRecorder, DeepLinkRepository deepLinkRepository, DeepLinkFactory deepLinkFactory, Uri uri, CancellationToken cancellationToken)
        {
            try
            {
                // The whole Uri is turned back into a string for the factory; a DeepLinkException
                // from here is caught below and only logged.
                DeepLinks.DeepLink deepLink = deepLinkFactory.Parse(uri.ToString());

                // The result of TryAddAsync is not checked, so a link the repository declines
                // still produces the same response.
                await deepLinkRepository.TryAddAsync(deepLink, cancellationToken);
            }
            catch (DeepLinkException e)
            {
                logger.LogError(e, "Could not create deep link from '{Uri}'", uri);
            }
            catch (Exception e)
            {
                exceptionRecorder.Add(e);
            }

            // Reached on success and after either catch, so the endpoint answers 200 with no body
            // whatever happened.
            return Results.Ok(null);
        }

        public static void Register(IEndpointRouteBuilder builder)
        {
            builder.MapGet(EndPointPath, Get);
        }
    }
}
