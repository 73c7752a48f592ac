/*
 * Processor that hands every exception to the recorder and always reports it handled, so
 * processors after it are not reached.
 */
using Pelmerel.Connect.Shared.ExceptionHandling;

namespace Pelmerel.Connect.Service.Application.Exceptions.Internals;

internal sealed class ExceptionRecorderExceptionHandler(IExceptionRecorder exceptionRecorder) : IExceptionHandler
{
    private readonly IExceptionRecorder _exceptionRecorder = exceptionRecorder;

    public bool TryToHandle(Exception exception)
    {
        _exceptionRecorder.Add(exception);

        return true;
    }
}
