/*
 * The backend stand-in (stubs/Backend) run in memory for the REST client tests, and the 002 clients
 * registered on it as a caller would: AddPelmerelApi with every client, the recommendation and
 * similar-products clients, and the bearer token passed on by header propagation. Each client keeps
 * the path its registration gives (/api/v1 or /) and is sent to the in-memory server.
 */
using Microsoft.AspNetCore.HeaderPropagation;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Primitives;
using Pelmerel.API;
using Pelmerel.API.Recommendation;
using Pelmerel.API.REST.AccountClient;
using Pelmerel.API.SimilarProducts;

namespace Pelmerel.Connect.Tests.Api;

public sealed class StandIn : WebApplicationFactory<Backend.Store>
{
    public const string Email = "user@example.com", Password = "Passw0rd!";

    /// <summary>A fresh container of clients; call it from the test itself, as it sets the propagated headers of the test's flow.</summary>
    public IServiceProvider Clients()
    {
        var server = Server;
        var services = new ServiceCollection();
        services.AddLogging();
        services.AddLocalization();
        services.AddHeaderPropagation(options => options.Headers.Add("Authorization"));
        services.AddPelmerelApi(api => api
            .AddUserClient()
            .AddLicenseClient()
            .AddAccountClient()
            .AddProductRatingClient()
            .AddProductClient()
            .AddSalesCampaignClient());
        services.AddRecommendationRestClient();
        services.AddSimilarProductsRestClient();
        services.ConfigureAll<HttpClientFactoryOptions>(options =>
        {
            options.HttpClientActions.Add(client => client.BaseAddress = new Uri(server.BaseAddress, client.BaseAddress!.AbsolutePath));
            options.HttpMessageHandlerBuilderActions.Add(builder => builder.PrimaryHandler = server.CreateHandler());
        });
        var provider = services.BuildServiceProvider();
        provider.GetRequiredService<HeaderPropagationValues>().Headers = new Dictionary<string, StringValues>(StringComparer.OrdinalIgnoreCase);
        return provider;
    }

    /// <summary>Signs in as the seeded user and passes its token on with every later request.</summary>
    public static async Task SignInAsync(IServiceProvider clients)
    {
        var response = await clients.GetRequiredService<IAccountClient>().SignIn(new SignInRequest { Email = Email, Password = Password });
        clients.GetRequiredService<HeaderPropagationValues>().Headers!["Authorization"] = $"Bearer {response.Content!.AccessToken}";
    }
}
