namespace Pelmerel.Connect.Service.Application.Libraries.Licenses;

/// <summary>
/// Defines the interface for library item licenses.
/// </summary>
public interface ILicense;

/// <summary>
/// Defines the interface for library item licenses that include an expiration date.
/// </summary>
public interface IExpiringLicense : ILicense
{
    /// <summary>
    /// Gets the expiration date of the license.
    /// </summary>
    DateTimeOffset ExpirationDate { get; }
}

/// <summary>
/// Defines the interface for trial licenses.
/// </summary>
public interface ITrialLicense : IExpiringLicense;

/// <summary>
/// Defines the interface for subscription licenses.
/// </summary>
public interface ISubscriptionLicense : IExpiringLicense;
