/*
 * Tries each processor in registration order and stops at the first that reports handling; it
 * returns false only when none does. A gateway failure with messages from the gateway is shown in
 * the view's error model instead.
 */
using System.Collections.Generic;
using System.Linq;
using Pelmerel.Connect.Service.Application.GraphQL.Client.Exceptions;
using Pelmerel.Connect.Service.Application.Types;

namespace Pelmerel.Connect.Service.Application.Exceptions;

public sealed class ExceptionHandler(IEnumerable<IExceptionHandler> processors)
{
    private readonly ICollection<IExceptionHandler> _processors = processors.ToList();

    public bool TryToHandle(Exception exception)
    {
        return _processors.Any(p => p.TryToHandle(exception));
    }

    /// <summary>
    /// Shows the first message the gateway reported in the error model, as the redeem-code dialog
    /// does. A gateway exception without inner messages goes to the processors like any other.
    /// </summary>
    public bool TryToHandleGatewayException(GatewayException exception, ErrorViewModel error)
    {
        var reported = exception.InnerExceptions.FirstOrDefault();
        if (reported is null)
        {
            return TryToHandle(exception);
        }

        error.Set(reported.Message);
        return true;
    }
}
