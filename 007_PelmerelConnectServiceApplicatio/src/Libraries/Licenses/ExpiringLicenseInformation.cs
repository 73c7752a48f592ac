/*
 * Immutable pair holding a license's start and expiration instants.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Licenses;

internal sealed record ExpiringLicenseInformation( DateTimeOffset StartDate, DateTimeOffset ExpirationDate );
