/*
 * Short example of the REST library (002, Pelmerel.API): registers every client through
 * AddPelmerelApi, plus the recommendation and similar-products clients, points them at the backend
 * stand-in given on the command line (default http://127.0.0.1:5090), and calls each client's
 * methods once or twice. It prints one line per call: the call, then the result or the exception
 * with the problem-details title the library's converters gave it.
 *   dotnet run --project examples/Pelmerel.API.Example -- http://127.0.0.1:5090
 * The user, licence and rating clients take the bearer token by header propagation, as in a web
 * request; here the token of the example's own sign-in is set as the propagated header.
 */
using Microsoft.AspNetCore.HeaderPropagation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Primitives;
using Pelmerel.API;
using Pelmerel.API.Recommendation;
using Pelmerel.API.REST;
using Pelmerel.API.REST.AccountClient;
using Pelmerel.API.REST.LicenseClient;
using Pelmerel.API.REST.ProductClient;
using Pelmerel.API.REST.ProductRatingClient;
using Pelmerel.API.REST.SalesCampaigns;
using Pelmerel.API.REST.UserClient;
using Pelmerel.API.SimilarProducts;
using Refit;

var standIn = new Uri(args.Length > 0 ? args[0] : "http://127.0.0.1:5090");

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
// Registered last, so it runs after each client's own base address: the path stays (/api/v1 for
// the REST clients, / for personalisation), the host becomes the stand-in's.
services.ConfigureAll<HttpClientFactoryOptions>(options =>
    options.HttpClientActions.Add(client => client.BaseAddress = new Uri(standIn, client.BaseAddress!.AbsolutePath)));
var provider = services.BuildServiceProvider();

var propagated = provider.GetRequiredService<HeaderPropagationValues>();
propagated.Headers = new Dictionary<string, StringValues>(StringComparer.OrdinalIgnoreCase);

var account = provider.GetRequiredService<IAccountClient>();
var licence = provider.GetRequiredService<ILicenseClient>();
var products = provider.GetRequiredService<IProductClient>();
var rating = provider.GetRequiredService<IProductRatingClient>();
var sales = provider.GetRequiredService<ISalesCampaignsClient>();
var user = provider.GetRequiredService<IUserClient>();
var recommendation = provider.GetRequiredService<IRecommendationClient>();
var similar = provider.GetRequiredService<ISimilarProductsClient>();

const string Email = "user@example.com", Password = "Passw0rd!";
var stranger = $"nobody-{Guid.NewGuid():N}@example.com";

async Task<T> Checked<T>(Task<IApiResponse<T>> call)
{
    var response = await call;
    response.ThrowIfNotSuccessful();
    return response.Content!;
}

// The licence client answers with the ApiResponse class rather than the interface.
async Task<ResponseKeyCheck> CheckedKey(Task<ApiResponse<ResponseKeyCheck>> call)
{
    var response = await call;
    response.ThrowIfNotSuccessful();
    return response.Content!;
}

async Task<T?> Run<T>(string name, Func<Task<T>> call, Func<T, string>? show = null)
{
    try
    {
        var result = await call();
        Console.WriteLine($"{name}: {(show ?? (r => $"{r}"))(result)}");
        return result;
    }
    catch (ValidationApiException e)
    {
        Console.WriteLine($"{name}: {e.GetType().Name} {e.Content?.Status}: {e.Content?.Title}");
    }
    catch (Exception e)
    {
        Console.WriteLine($"{name}: {e.GetType().Name}: {e.Message}");
    }
    return default;
}

async Task<string> Done(Func<Task> call)
{
    await call();
    return "ok";
}

// Account
await Run("account.SignUp(new address)", () => Checked(account.SignUp(new SignUpRequest { Email = stranger, Password = "Passw0rd!" })), r => r.Message!);
await Run("account.SignUp(existing address)", () => Checked(account.SignUp(new SignUpRequest { Email = Email, Password = "Passw0rd!" })));
await Run("account.SignUp(no address)", () => Checked(account.SignUp(new SignUpRequest { Email = "nobody", Password = "short" })));
await Run("account.Activate(wrong code)", () => Checked(account.Activate(new ActivateRequest { Email = stranger, ActivationCode = "000000" })));
await Run("account.Activate(unknown address)", () => Checked(account.Activate(new ActivateRequest { Email = "unknown@example.com", ActivationCode = "000000" })));
await Run("account.SignIn(wrong password)", () => Checked(account.SignIn(new SignInRequest { Email = stranger, Password = "wrong" })));
for (var i = 0; i < 4; i++)
    await account.SignIn(new SignInRequest { Email = stranger, Password = "wrong" });
await Run("account.SignIn(sixth failure)", () => Checked(account.SignIn(new SignInRequest { Email = stranger, Password = "wrong" })));
var signIn = await Run("account.SignIn(user@example.com)", () => Checked(account.SignIn(new SignInRequest { Email = Email, Password = Password })),
    r => $"{r.TokenType} token {r.AccessToken[..8]}…, {r.ExpiresIn} s");
await Run("account.RefreshToken(unknown)", () => Checked(account.RefreshToken(new RefreshTokenRequest { RefreshToken = "unknown" })));
var refreshed = await Run("account.RefreshToken(from sign-in)", () => Checked(account.RefreshToken(new RefreshTokenRequest { RefreshToken = signIn!.RefreshToken })),
    r => $"token {r.AccessToken[..8]}…");

// User, before and after the token is propagated
await Run("user.GetUser(no token)", () => Checked(user.GetUser()));
if (refreshed != null)
    propagated.Headers["Authorization"] = $"Bearer {refreshed.AccessToken}";
await Run("user.GetUser", () => Checked(user.GetUser()), r => $"{r.Data!.Email} ({r.Data.Firstname} {r.Data.Lastname})");
await Run("user.AddProduct(1002, free)", () => user.AddProduct(new AddProductData { ProductId = "1002" }), r => r.Data!.Name);
await Run("user.AddProduct(1004, must be bought)", () => user.AddProduct(new AddProductData { ProductId = "1004" }), r => r.Data!.Name);
await Run("user.AddCampaignProduct(1006)", () => user.AddCampaignProduct(new AddCampaignProductData { ProductId = "1006" }), r => r.Data!.Name);
await Run("user.SubscribeToNewsletter", () => user.SubscribeToNewsletter(new NewsletterData { OptInText = "Yes, send me news." }),
    r => $"subscribed: {r.Data!.NewsletterSubscribed}");
await Run("user.AddProductToArchive(1001)", () => Done(() => user.AddProductToArchive("1001")));
await Run("user.RemoveProductFromArchive(1001)", () => Done(() => user.RemoveProductFromArchive("1001")));
await Run("user.AddProductToArchive(1008, not owned)", () => Done(() => user.AddProductToArchive("1008")));
await Run("user.RecoverPassword", () => user.RecoverPassword(new PasswordRecoveryData { Email = Email }), r => $"requested for {r.Email}");

// Licence keys (the stand-in redeems none)
await Run("licence.CanAddProductByLicenseKey(STUB-1008-0002)", () => CheckedKey(licence.CanAddProductByLicenseKey("STUB-1008-0002")), r => r.Product.Name);
await Run("licence.CanAddProductByLicenseKey(STUB-1004-0001, own)", () => CheckedKey(licence.CanAddProductByLicenseKey("STUB-1004-0001")));
await Run("licence.CanAddProductByLicenseKey(unknown)", () => CheckedKey(licence.CanAddProductByLicenseKey("NO-SUCH-KEY")));
await Run("licence.AddProductByLicenseKey(STUB-1008-0002)", () => CheckedKey(licence.AddProductByLicenseKey("STUB-1008-0002")));
await Run("licence.AddProductByLicenseKey(unknown)", () => CheckedKey(licence.AddProductByLicenseKey("NO-SUCH-KEY")));

// Catalogue, ratings, campaigns
await Run("products.GetProducts(limit 3)", () => Checked(products.GetProducts(limit: 3)), r => string.Join(", ", r.Data!.Select(p => p.Name)));
await Run("products.GetProducts(1003, 1007)", () => Checked(products.GetProducts(number: ["1003", "1007"])), r => string.Join(", ", r.Data!.Select(p => $"{p.IdString.Value} {p.Name}")));
await Run("rating.GetProductRating(1001)", () => Checked(rating.GetProductRating("1001")), r => $"{r.Data!.Rating}");
await Run("rating.RateProduct(1003, 4)", () => Done(() => rating.RateProduct(new RateProductParameters { ProductId = "1003", Rating = 4 })));
await Run("rating.RateProduct(1003, 9)", () => Done(() => rating.RateProduct(new RateProductParameters { ProductId = "1003", Rating = 9 })));
await Run("sales.GetSales", () => sales.GetSales(), r => string.Join(", ", r.Sales.Select(s => $"{s.Name} ({s.Products.Count} products)")));
await Run("sales.GetProducts", () => sales.GetProducts(new ProductsQueryParameters()), r => $"{r.Products.Count} products");

// Personalisation
await Run("recommendation.GetRecommendedProducts(user 1)", () => recommendation.GetRecommendedProducts(new RecommendationRequestUserId { UserId = "1" }),
    r => string.Join(", ", r.Result!.Products.Select(p => p.ProductInternalId)));
await Run("similar.GetSimilarProducts(1003)", () => similar.GetSimilarProducts(new SimilarProductsRequestProductId { ProductId = "1003" }),
    r => string.Join(", ", r.Result.Products.Select(p => p.ProductInternalId)));
await Run("similar.GetSimilarProducts(unknown)", () => similar.GetSimilarProducts(new SimilarProductsRequestProductId { ProductId = "9999" }),
    r => $"succeeded: {r.Succeeded}, {r.Result.Products.Count} products");
