/*
 * Contracts for the first-error recorder and its middlewares; in DefaultExceptionRecorder, a
 * middleware returning true from TryHandle stops that exception from being recorded.
 */
namespace Pelmerel.Connect.Shared.ExceptionHandling
{
    public interface IExceptionRecorder
    {
        event ExceptionRecorderExceptionAdded Added;
        void Add(Exception exception);
        void Clear();
        Exception? FirstException { get; }
    }

    public interface IExceptionRecorderMiddleware
    {
        bool TryHandle(Exception exception);
    }
}
