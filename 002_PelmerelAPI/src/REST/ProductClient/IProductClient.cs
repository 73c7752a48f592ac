/*
 * Reads the product catalogue with GET /products. Every filter is optional and is left out of the
 * query when it is null.
 */
using Pelmerel.API.REST.Types;
using Refit;
namespace Pelmerel.API.REST.ProductClient;

public interface IProductClient
{
  /// <summary>
  /// number and with repeat the key once per element, as in number=a&amp;number=b. The release date
  /// is sent as yyyy-MM-dd.
  /// </summary>
  [Get( "/products" )]
  Task<IApiResponse<ListResponse<Product>>> GetProducts(
    [Query( CollectionFormat.Multi )] string[]? number = null,
    string? locale = null,
    bool? online = null,
    bool? connect = null,
    [AliasAs( "min_release_date" )] [Query( Format = "yyyy-MM-dd" )]
    DateTime? minReleaseDate = null,
    [Query( CollectionFormat.Multi )] ProductsWith[]? with = null,
    int? limit = null,
    CancellationToken cancellationToken = default );
}
