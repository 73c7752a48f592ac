/*
 * Reads the customer's rating for one product, with productId placed in the path. Sends a new
 * rating as a URL-encoded form.
 */
using Pelmerel.API.REST.Models;
using Refit;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
namespace Pelmerel.API.REST.ProductRatingClient;

public interface IProductRatingClient
{
  [Get( "/customer/product/get-rating/{productId}" )]
  [Headers( "Accept: application/json" )]
  Task<IApiResponse<ResponseData<ProductRatingResponse>>> GetProductRating(
    string productId,
    CancellationToken cancellationToken = default );

  /// <summary>
  /// Returns a plain Task, so no response body is read, and Refit raises an ApiException on a
  /// non-success status.
  /// </summary>
  [Post( "/customer/product/rate" )]
  [Headers( "Content-Type: application/x-www-form-urlencoded" )]
  Task RateProduct(
    [Body( BodySerializationMethod.UrlEncoded )] RateProductParameters parameters,
    CancellationToken cancellationToken = default );
}
