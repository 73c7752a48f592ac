/*
 * Defines the three connection states and the callback signature that carries a new state.
 */
namespace Pelmerel.Connect.Service.Application.AppContext;

public enum ConnectionStatus
{
    Online,

    Offline,

    Retry
}

public delegate void ConnectionStatusChanged(ConnectionStatus status);
