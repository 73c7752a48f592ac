/*
 * Checks whether a license key can be added to the customer, then adds it. Both calls are GETs
 * that send the key as a query parameter.
 */
using Refit;
namespace Pelmerel.API.REST.LicenseClient;

[Headers("Accept: application/json")]
public interface ILicenseClient
{
  [Get("/customer/key/check")]
  public abstract Task<ApiResponse<ResponseKeyCheck>> CanAddProductByLicenseKey(
    string key,
    CancellationToken cancellationToken = default );

  [Get("/customer/key/add")]
  public abstract Task<ApiResponse<ResponseKeyCheck>> AddProductByLicenseKey(
    string key,
    CancellationToken cancellationToken = default );
}
