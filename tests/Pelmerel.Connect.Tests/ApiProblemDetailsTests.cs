/*
 * The REST clients (002) through AddPelmerelApi: an error status from the server is turned into
 * problem details by the converter registered for that endpoint and status.
 */
using System.Net;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Pelmerel.API;
using Pelmerel.API.REST.AccountClient;
using Refit;

namespace Pelmerel.Connect.Tests;

public class ApiProblemDetailsTests
{
    private sealed class FixedAnswer(HttpStatusCode status, string body) : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
            Task.FromResult(new HttpResponseMessage(status)
            {
                RequestMessage = request,
                Content = new StringContent(body, Encoding.UTF8, "application/json"),
            });
    }

    private static IAccountClient AccountClient(HttpStatusCode status, string body)
    {
        var services = new ServiceCollection();
        services.AddPelmerelApi(api => api.AddAccountClient(useHeaderPropagation: false));
        // Registered last, so this answer replaces the network for every client.
        services.ConfigureAll<HttpClientFactoryOptions>(options =>
            options.HttpMessageHandlerBuilderActions.Add(b => b.PrimaryHandler = new FixedAnswer(status, body)));
        return services.BuildServiceProvider().GetRequiredService<IAccountClient>();
    }

    private static SignInRequest SignIn() => new() { Email = "user@example.com", Password = "wrong" };

    [Fact]
    public async Task Login_422_becomes_problem_details_titled_with_the_server_message()
    {
        var client = AccountClient(HttpStatusCode.UnprocessableEntity, """{"message":"These credentials do not match our records."}""");

        var response = await client.SignIn(SignIn());

        var error = Assert.IsType<ValidationApiException>(response.Error);
        Assert.Equal("These credentials do not match our records.", error.Content!.Title);
        Assert.Equal(422, error.Content.Status);
    }

    [Fact]
    public async Task Any_401_becomes_problem_details_with_a_fallback_title()
    {
        var client = AccountClient(HttpStatusCode.Unauthorized, "{}");

        var response = await client.SignIn(SignIn());

        var error = Assert.IsType<ValidationApiException>(response.Error);
        Assert.Equal("Unauthorized", error.Content!.Title);
    }

    [Fact]
    public async Task A_status_no_converter_claims_passes_unchanged()
    {
        var client = AccountClient(HttpStatusCode.UnprocessableEntity, """{"message":""}""");

        var response = await client.SignIn(SignIn());

        Assert.IsNotType<ValidationApiException>(response.Error);
        Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
    }
}
