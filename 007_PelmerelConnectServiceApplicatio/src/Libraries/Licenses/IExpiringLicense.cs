/*
 * License valid from StartDate to ExpirationDate, with a flag showing whether it has expired.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Licenses;

public interface IExpiringLicense : ILicense
{
    DateTimeOffset StartDate { get; }
    
    DateTimeOffset ExpirationDate { get; }

    bool IsExpired { get; }
}
