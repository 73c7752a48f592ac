/*
 * Registers IRecommendationClient as a Refit-generated typed HTTP client with a fixed base
 * address.
 */
using Refit;
namespace Pelmerel.API.Recommendation;

using Microsoft.Extensions.DependencyInjection;

public static class RecommendationRestApiExtension
{
  const string BaseAddress = "https://personalization.data.example";

  public static IServiceCollection AddRecommendationRestClient( this IServiceCollection services )
  {
    services.AddClient<IRecommendationClient>();
    return services;
  }

  static IHttpClientBuilder AddClient<T>( this IServiceCollection services ) where T : class
  {
    // Refit calls this getter for methods that ask for an authorization header. It ignores both of
    // its arguments and always returns the same fixed string.
    var result = services.AddRefitClient<T>( new RefitSettings
    {
      AuthorizationHeaderValueGetter = ( _, _ ) => ValueTask.FromResult<string>( "TestToken" )
    } );

    return result.ConfigureHttpClient( ConfigureHttpClient );
  }

  static void ConfigureHttpClient( HttpClient client )
  {
    client.BaseAddress = new Uri( BaseAddress );
  }
}
