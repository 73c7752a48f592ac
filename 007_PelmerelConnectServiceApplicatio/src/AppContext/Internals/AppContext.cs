/*
 * Holds shared app services (a localizer and an exception recorder) and the current connection
 * status. Callers change the status through SetConnectionStatus, which raises
 * ConnectionStatusChanged only when the value actually differs.
 */
using Microsoft.Extensions.Localization;
using Pelmerel.Connect.Shared.ExceptionHandling;

namespace Pelmerel.Connect.Service.Application.AppContext.Internals
{
    internal sealed class AppContext : IAppContext, IConnectionStatus, IConnectionStatusHandler
    {
        public AppContext(IExceptionRecorder exceptionRecorder, IStringLocalizer<App> localizer)
        {
            Localizer = localizer;
            ExceptionRecorder = exceptionRecorder;
        }

        public ConnectionStatus ConnectionStatus { get; private set; }

        public void SetConnectionStatus(ConnectionStatus status)
        {
            // Setting the same status again returns early, so subscribers never see duplicate
            // notifications.
            if (ConnectionStatus == status)
            {
                return;
            }

            ConnectionStatus = status;

            // Subscribers run synchronously on the caller's thread after the property has been
            // updated, so reading ConnectionStatus inside a handler gives the new value.
            OnConnectionStatusChanged(ConnectionStatus);
        }

        public event ConnectionStatusChanged? ConnectionStatusChanged;
        private void OnConnectionStatusChanged(ConnectionStatus status)
        {
            ConnectionStatusChanged?.Invoke(status);
        }

        public IStringLocalizer Localizer { get; }

        public IExceptionRecorder ExceptionRecorder { get; }
    }
}
