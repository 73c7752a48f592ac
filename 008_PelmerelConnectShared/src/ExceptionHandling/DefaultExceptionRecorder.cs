/*
 * Keeps only the first unclaimed exception. Each Add first asks the middlewares. If none claims
 * the exception and nothing is recorded yet, it is logged, queued and announced through Added;
 * later ones are dropped silently until Clear empties the queue.
 */
using System.Collections.Concurrent;
using Microsoft.Extensions.Logging;

namespace Pelmerel.Connect.Shared.ExceptionHandling
{
    internal sealed class DefaultExceptionRecorder : IExceptionRecorder
    {
        private readonly ILogger<DefaultExceptionRecorder> _logger;
        private readonly IList<IExceptionRecorderMiddleware> _middlewares;
        private readonly ConcurrentQueue<Exception> _exceptions = new();
        private readonly object _sync = new();

        public DefaultExceptionRecorder(ILogger<DefaultExceptionRecorder> logger,
                                        IEnumerable<IExceptionRecorderMiddleware> middlewares)
        {
            _logger = logger;
            _middlewares = middlewares.ToList();
        }

        public event ExceptionRecorderExceptionAdded? Added;

        public void Add(Exception exception)
        {
            // Any stops at the first middleware that returns true, so later middlewares never see
            // that exception.
            if (_middlewares.Any(middleware => middleware.TryHandle(exception)))
                return;

            lock (_sync)
            {
                if (!_exceptions.IsEmpty)
                    return;

                _logger.LogError(exception, "Exception {Exception} added", exception);
                _exceptions.Enqueue(exception);
            }
            // Raised after queuing, so handlers already see the exception as FirstException.
            Added?.Invoke(exception);
        }

        public void Clear() => _exceptions.Clear();

        public Exception? FirstException => _exceptions.TryPeek(out var exception) ? exception : null;
    }
}
