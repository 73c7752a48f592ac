/*
 * Each REST client of 002, registered through AddPelmerelApi (and the personalisation extensions),
 * calls its routes on the backend stand-in and reads the answers into its models.
 */
using Microsoft.Extensions.DependencyInjection;
using Pelmerel.API.Recommendation;
using Pelmerel.API.REST.AccountClient;
using Pelmerel.API.REST.LicenseClient;
using Pelmerel.API.REST.ProductClient;
using Pelmerel.API.REST.ProductRatingClient;
using Pelmerel.API.REST.SalesCampaigns;
using Pelmerel.API.REST.UserClient;
using Pelmerel.API.SimilarProducts;
using Refit;

namespace Pelmerel.Connect.Tests.Api;

public class ClientTests(StandIn standIn) : IClassFixture<StandIn>
{
    [Fact]
    public async Task Account_client_signs_up_signs_in_and_refreshes_the_token()
    {
        var account = standIn.Clients().GetRequiredService<IAccountClient>();
        var email = $"{Guid.NewGuid():N}@example.com";

        var signUp = await account.SignUp(new SignUpRequest { Email = email, Password = StandIn.Password });
        var signIn = await account.SignIn(new SignInRequest { Email = StandIn.Email, Password = StandIn.Password });
        var refreshed = await account.RefreshToken(new RefreshTokenRequest { RefreshToken = signIn.Content!.RefreshToken });

        Assert.Equal($"We sent an activation code to {email}.", signUp.Content!.Message);
        Assert.Equal("Bearer", signIn.Content.TokenType);
        Assert.NotEqual(signIn.Content.AccessToken, refreshed.Content!.AccessToken);
    }

    [Fact]
    public async Task User_client_acts_for_the_signed_in_customer()
    {
        var clients = standIn.Clients();
        await StandIn.SignInAsync(clients);
        var user = clients.GetRequiredService<IUserClient>();

        Assert.Equal(StandIn.Email, (await user.GetUser()).Content!.Data!.Email);
        Assert.Equal("Tidy Disk", (await user.AddProduct(new AddProductData { ProductId = "1002" })).Data!.Name);
        Assert.Equal("Video Cutter", (await user.AddCampaignProduct(new AddCampaignProductData { ProductId = "1006" })).Data!.Name);
        Assert.True((await user.SubscribeToNewsletter(new NewsletterData { OptInText = "Yes" })).Data!.NewsletterSubscribed);
        await user.AddProductToArchive("1001");
        await user.RemoveProductFromArchive("1001");
        await Assert.ThrowsAsync<ValidationApiException>(() => user.AddProductToArchive("1008"));
        Assert.Equal(StandIn.Email, (await user.RecoverPassword(new PasswordRecoveryData { Email = StandIn.Email })).Email);
    }

    [Fact]
    public async Task License_client_checks_a_key_with_the_customer_token()
    {
        var clients = standIn.Clients();
        await StandIn.SignInAsync(clients);

        var check = await clients.GetRequiredService<ILicenseClient>().CanAddProductByLicenseKey("STUB-1008-0002");

        Assert.Equal("Beat Maker X", check.Content!.Product.Name);
    }

    [Fact]
    public async Task Product_client_reads_the_products_asked_for()
    {
        var products = await standIn.Clients().GetRequiredService<IProductClient>().GetProducts(number: ["1003", "1007"], limit: 5);

        Assert.Equal(["Sound Studio", "Photo Forge 2"], products.Content!.Data!.Select(p => p.Name));
    }

    [Fact]
    public async Task Product_rating_client_rates_and_reads_the_rating()
    {
        var clients = standIn.Clients();
        await StandIn.SignInAsync(clients);
        var rating = clients.GetRequiredService<IProductRatingClient>();

        await rating.RateProduct(new RateProductParameters { ProductId = "1003", Rating = 4 });

        Assert.Equal(4, (await rating.GetProductRating("1003")).Content!.Data!.Rating);
    }

    [Fact]
    public async Task Sales_campaigns_client_reads_campaigns_and_products()
    {
        var sales = standIn.Clients().GetRequiredService<ISalesCampaignsClient>();

        var campaign = Assert.Single((await sales.GetSales()).Sales);
        var products = await sales.GetProducts(new ProductsQueryParameters());

        Assert.Equal(("Spring Sale", 3), (campaign.Name, campaign.Products.Count));
        Assert.Contains("1006", products.Products.Select(p => p.InternalId));
    }

    [Fact]
    public async Task Recommendation_client_recommends_products_the_user_lacks()
    {
        var client = standIn.Clients().GetRequiredService<IRecommendationClient>();

        var response = await client.GetRecommendedProducts(new RecommendationRequestUserId { UserId = "1" });

        Assert.True(response.Succeeded);
        Assert.NotEmpty(response.Result!.Products);
    }

    [Fact]
    public async Task Similar_products_client_lists_other_products()
    {
        var client = standIn.Clients().GetRequiredService<ISimilarProductsClient>();

        var response = await client.GetSimilarProducts(new SimilarProductsRequestProductId { ProductId = "1003" });

        Assert.True(response.Succeeded);
        Assert.NotEmpty(response.Result.Products);
    }
}
