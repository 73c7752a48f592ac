/*
 * Tells through its return value whether it handled the given exception.
 */
namespace Pelmerel.Connect.Service.Application.Exceptions;

public interface IExceptionHandler
{
    bool TryToHandle(Exception exception);
}
