/*
 * Adds a method that sets the state to the read-only connection status contract.
 */
namespace Pelmerel.Connect.Service.Application.AppContext;

public interface IConnectionStatusHandler : IConnectionStatus
{
    void SetConnectionStatus(ConnectionStatus status);
}
