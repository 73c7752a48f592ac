/*
 * Holds the connection id of the launcher's /events connection; it is empty while no launcher is
 * connected. The newest connection wins, and a disconnect clears the id only if it is still the
 * registered one.
 */
namespace Pelmerel.Connect.Service.Features.ClientDesktopBridge;

public sealed class ConnectionRegistry : IConnectionRegistry
{
    private string _connectionId = string.Empty;

    public string ConnectionId
    {
        get => Volatile.Read(ref _connectionId);
        internal set => Volatile.Write(ref _connectionId, value);
    }

    internal void Remove(string connectionId)
        => Interlocked.CompareExchange(ref _connectionId, string.Empty, connectionId);
}
