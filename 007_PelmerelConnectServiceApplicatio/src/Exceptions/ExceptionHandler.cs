/*
 * Tries each processor in registration order and stops at the first that reports handling; it
 * returns false only when none does.
 */
using System.Collections.Generic;
using System.Linq;

namespace Pelmerel.Connect.Service.Application.Exceptions;

public sealed class ExceptionHandler(IEnumerable<IExceptionHandler> processors)
{
    private readonly ICollection<IExceptionHandler> _processors = processors.ToList();

    public bool TryToHandle(Exception exception)
    {
        return _processors.Any(p => p.TryToHandle(exception));
    }
}
