namespace Pelmerel.Connect.Service.Application.Features.Analytics;

/// <summary>
/// Defines the analytic event names for uniform event naming.
/// </summary>
public enum EventName
{
    /// <summary>
    /// Fires when a session begins.
    /// </summary>
    SessionBegin,

    /// <summary>
    /// Triggers when a product gets uninstalled.
    /// </summary>
    ProductUninstalled,
    
    /// <summary>
    /// Fires when a search gets performed.
    /// </summary>
    GlobalSearch
}
