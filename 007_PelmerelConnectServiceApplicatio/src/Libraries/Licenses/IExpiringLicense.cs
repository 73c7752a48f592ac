/*
 * License valid from StartDate to ExpirationDate, with a flag showing whether it has expired.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Licenses;

/// <summary>
/// Defines the interface for library item licenses that include an expiration date.
/// </summary>
public interface IExpiringLicense : ILicense
{
    DateTimeOffset StartDate { get; }
    
    /// <summary>
    /// Gets the expiration date of the license.
    /// </summary>
    DateTimeOffset ExpirationDate { get; }

    bool IsExpired { get; }
}
