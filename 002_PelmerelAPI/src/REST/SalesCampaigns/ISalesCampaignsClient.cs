/*
 * Fetches sales campaigns and a product list; both return bodies directly, without cancellation
 * tokens.
 */
using System.Threading.Tasks;
using Refit;
namespace Pelmerel.API.REST.SalesCampaigns;

public interface ISalesCampaignsClient
{
  [Get( "/product-campaigns" )]
  Task<SalesResponse> GetSales();

  [Get( "/products" )]
  Task<ProductsResponse> GetProducts( ProductsQueryParameters queryParameters );
}
