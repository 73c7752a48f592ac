/*
 * The REST clients (002) through AddPelmerelApi: an error status from the server is turned into
 * problem details by the converter registered for that endpoint and status, and reaches the caller
 * as a Refit ValidationApiException titled with the localized or server message. The statuses come
 * from the backend stand-in for the matching input; the fallback and unclaimed cases use a fixed
 * answer.
 */
using System.Net;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Pelmerel.API;
using Pelmerel.API.REST.AccountClient;
using Pelmerel.API.REST.LicenseClient;
using Pelmerel.API.REST.UserClient;
using Refit;

namespace Pelmerel.Connect.Tests.Api;

public class ProblemDetailsTests(StandIn standIn) : IClassFixture<StandIn>
{
    private const string LicenceInUse = "The licence is already in use or not active yet. Please try again in a few minutes.";
    private const string LicenceNotFound = "The licence you entered is invalid or does not exist.";

    [Theory]
    [InlineData("activate, unknown address", 404, "Email not found.")]
    [InlineData("activate, wrong code", 422, "The activation code you entered does not exist.")]
    [InlineData("add product, must be bought", 403, "The licence could not be added.")]
    [InlineData("key add, available key", 403, LicenceInUse)]
    [InlineData("key add, unknown key", 404, LicenceNotFound)]
    [InlineData("key check, own key", 403, LicenceInUse)]
    [InlineData("key check, unknown key", 404, LicenceNotFound)]
    [InlineData("login, wrong password", 422, "These credentials do not match our records.")]
    [InlineData("register, invalid address", 422, "Enter a valid email address and a password of at least 8 characters.")]
    [InlineData("register, address taken", 409, "An account with this email address already exists.")]
    [InlineData("login, sixth failure", 429, "Too many attempts.")]
    [InlineData("customer, no token", 401, "Unauthenticated.")]
    public async Task Error_status_from_the_server_surfaces_with_the_converter_title(string call, int status, string title)
    {
        var clients = standIn.Clients();
        if (call.StartsWith("key") || call.StartsWith("add product"))
            await StandIn.SignInAsync(clients);

        var error = Assert.IsType<ValidationApiException>(await ErrorOf(call, clients));

        Assert.Equal((HttpStatusCode)status, error.StatusCode);
        Assert.Equal(status, error.Content!.Status);
        Assert.Equal(title, error.Content.Title);
    }

    private static async Task<Exception?> ErrorOf(string call, IServiceProvider clients)
    {
        var account = clients.GetRequiredService<IAccountClient>();
        var licence = clients.GetRequiredService<ILicenseClient>();
        var user = clients.GetRequiredService<IUserClient>();
        var stranger = $"{Guid.NewGuid():N}@example.com";
        var wrongSignIn = new SignInRequest { Email = stranger, Password = "wrong" };
        switch (call)
        {
            case "activate, unknown address":
                return (await account.Activate(new ActivateRequest { Email = stranger, ActivationCode = "000000" })).Error;
            case "activate, wrong code":
                return (await account.Activate(new ActivateRequest { Email = StandIn.Email, ActivationCode = "000000" })).Error;
            case "add product, must be bought":
                return await Record.ExceptionAsync(() => user.AddProduct(new AddProductData { ProductId = "1004" }));
            case "key add, available key":
                return (await licence.AddProductByLicenseKey("STUB-1008-0002")).Error;
            case "key add, unknown key":
                return (await licence.AddProductByLicenseKey("NO-SUCH-KEY")).Error;
            case "key check, own key":
                return (await licence.CanAddProductByLicenseKey("STUB-1004-0001")).Error;
            case "key check, unknown key":
                return (await licence.CanAddProductByLicenseKey("NO-SUCH-KEY")).Error;
            case "login, wrong password":
                return (await account.SignIn(wrongSignIn)).Error;
            case "register, invalid address":
                return (await account.SignUp(new SignUpRequest { Email = "nobody", Password = "short" })).Error;
            case "register, address taken":
                return (await account.SignUp(new SignUpRequest { Email = StandIn.Email, Password = StandIn.Password })).Error;
            case "login, sixth failure":
                for (var i = 0; i < 5; i++)
                    await account.SignIn(wrongSignIn);
                return (await account.SignIn(wrongSignIn)).Error;
            case "customer, no token":
                return (await user.GetUser()).Error;
            default:
                throw new ArgumentException(call);
        }
    }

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

    [Theory]
    [InlineData("{}")]
    [InlineData("")]
    public async Task Any_401_becomes_problem_details_with_a_fallback_title(string body)
    {
        var client = AccountClient(HttpStatusCode.Unauthorized, body);

        var response = await client.SignIn(SignIn());

        var error = Assert.IsType<ValidationApiException>(response.Error);
        Assert.Equal("Unauthorized", error.Content!.Title);
    }

    [Theory]
    [InlineData("""{"message":""}""")]
    [InlineData("""{"errors":{"email":["invalid"]}}""")]
    [InlineData("<html>Bad gateway</html>")]
    public async Task A_status_no_converter_claims_passes_unchanged(string body)
    {
        var client = AccountClient(HttpStatusCode.UnprocessableEntity, body);

        var response = await client.SignIn(SignIn());

        Assert.IsNotType<ValidationApiException>(response.Error);
        Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
    }
}
