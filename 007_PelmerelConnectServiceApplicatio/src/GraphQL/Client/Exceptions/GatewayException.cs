/*
 * The errors of a gateway operation as one exception. Each GraphQL error becomes an inner
 * exception: an authentication error code becomes an AuthenticationException, any other error an
 * exception with the (localized, when the localizer knows the code) message. A transport error
 * that was raised as OfflineException is rethrown as such, because callers treat it as offline.
 */
using System.Runtime.ExceptionServices;
using System.Security.Authentication;
using Pelmerel.Connect.Service.Application.Http;
using Microsoft.Extensions.Localization;
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL.Client.Exceptions;

public sealed class GatewayException : AggregateException
{
    private static readonly string[] AuthenticationCodes = ["AUTH_NOT_AUTHENTICATED", "UNAUTHENTICATED", "AUTH_NOT_AUTHORIZED", "UNAUTHORIZED"];

    public GatewayException(params Exception[] innerExceptions)
        : base(innerExceptions.Length > 0 ? innerExceptions[0].Message : "The gateway reported an error.", innerExceptions)
    {
    }

    public static GatewayException CreateFrom(IOperationResult operationResult, IStringLocalizer? localizer)
    {
        var innerExceptions = new List<Exception>();
        foreach (var error in operationResult.Errors)
        {
            switch (error.Exception)
            {
                case OfflineException offlineException:
                    ExceptionDispatchInfo.Capture(offlineException).Throw();
                    break;
                case GatewayException gatewayException:
                    innerExceptions.AddRange(gatewayException.InnerExceptions);
                    continue;
            }

            if (error.Code is not null && AuthenticationCodes.Contains(error.Code, StringComparer.OrdinalIgnoreCase))
            {
                innerExceptions.Add(new AuthenticationException(error.Message));
                continue;
            }

            var message = error.Message;
            if (localizer is not null && error.Code is not null)
            {
                var localized = localizer[error.Code];
                if (!localized.ResourceNotFound)
                    message = localized.Value;
            }

            innerExceptions.Add(new Exception(message, error.Exception));
        }

        return new GatewayException(innerExceptions.ToArray());
    }
}

public static class GatewayExceptionExtensions
{
    public static bool IsAuthenticationException(this GatewayException gatewayException)
        => gatewayException.InnerExceptions.OfType<AuthenticationException>().Any();
}
