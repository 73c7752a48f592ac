/*
 * Exposes a single read-only connection id string for the desktop bridge.
 */
namespace Pelmerel.Connect.Service.Features.ClientDesktopBridge;

public interface IConnectionRegistry
{
    string ConnectionId { get; }
}
