/*
 * Asks the licence server for a licence token before a product starts. ProcessLicenseToken posts
 * the product id and the signed-in user's access token as JSON to {LicenseServer}/license/token,
 * the server named by the Service:LicenseServer setting. Only a success answer lets the start go
 * on: without a signed-in user, when the server cannot be reached, or when it answers with any
 * other status, it throws LicenseTokenException and the product is not started.
 */
using System.Net.Http.Json;
using Pelmerel.Connect.Service.Application.Database;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Exceptions;
using Pelmerel.Connect.Service.Application.Service.Settings;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.LicenseToken;

internal sealed class LicenseTokenRepository
{
    internal const string HttpClientName = "LicenseServer";

    private readonly IHttpClientFactory _httpClientFactory;
    private readonly IDbContextFactory<ConnectDbContext> _dbContextFactory;
    private readonly IOptions<ServiceSettings> _settings;

    public LicenseTokenRepository(IHttpClientFactory httpClientFactory,
        IDbContextFactory<ConnectDbContext> dbContextFactory,
        IOptions<ServiceSettings> settings)
    {
        _httpClientFactory = httpClientFactory;
        _dbContextFactory = dbContextFactory;
        _settings = settings;
    }

    public async Task ProcessLicenseToken(LibraryItemId id, CancellationToken cancellationToken = default)
    {
        await using var dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken).BackendAwait();
        var user = await dbContext.Users.AsNoTracking().HasAccessToken()
            .SingleOrDefaultAsync(cancellationToken).BackendAwait();

        if (user is null)
        {
            throw new LicenseTokenException(id, "No signed-in user to ask a licence token for.");
        }

        var uri = new Uri($"{_settings.Value.LicenseServer.ToString().TrimEnd('/')}/license/token");
        var httpClient = _httpClientFactory.CreateClient(HttpClientName);

        HttpResponseMessage response;
        try
        {
            response = await httpClient.PostAsJsonAsync(uri,
                new LicenseTokenRequest(id.Value, user.AccessToken), cancellationToken).BackendAwait();
        }
        catch (HttpRequestException exception)
        {
            throw new LicenseTokenException(id, "The licence server could not be reached.", exception);
        }

        using (response)
        {
            if (!response.IsSuccessStatusCode)
            {
                throw new LicenseTokenException(id,
                    $"The licence server refused a token ({(int)response.StatusCode}).");
            }
        }
    }

    private sealed record LicenseTokenRequest(string ProductId, string Token);
}

public sealed class LicenseTokenException(LibraryItemId id, string message, Exception? innerException = null)
    : LibraryItemException(id, message, innerException);

public static class ServiceCollectionExtension
{
    public static IServiceCollection AddLicenseToken(this IServiceCollection services)
    {
        services.AddHttpClient(LicenseTokenRepository.HttpClientName);

        return services.AddSingleton<LicenseTokenRepository>();
    }
}
