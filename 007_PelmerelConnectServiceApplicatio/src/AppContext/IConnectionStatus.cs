/*
 * Exposes the current connection state read-only, with an event that carries a ConnectionStatus
 * value.
 */
namespace Pelmerel.Connect.Service.Application.AppContext;

public interface IConnectionStatus
{
    ConnectionStatus ConnectionStatus { get; }

    event ConnectionStatusChanged ConnectionStatusChanged;
}
