/*
 * Resilience step of the gateway client: when a request is rejected as unauthenticated, the stored
 * refresh token is exchanged for a new access token with the RefreshToken mutation and the request
 * is sent once more. One refresh runs at a time: a call whose refused token has meanwhile been
 * replaced is sent again with the stored one. A rejected refresh removes the stored tokens, which
 * signs the user out.
 */
using Pelmerel.Connect.Service.Application.Authentication.Internals;
using Pelmerel.Connect.Service.Application.GraphQL.Client.Exceptions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http.Resilience;
using Polly;

namespace Pelmerel.Connect.Service.Application.GraphQL.Client.ResilientHandler;

public static class RefreshingTokenResilienceExtension
{
    // Set while the refresh mutation runs, so that its own request is never refreshed again.
    private static readonly AsyncLocal<bool> Refreshing = new();

    public static ResiliencePipelineBuilder<HttpResponseMessage> AddRefreshingToken(
        this ResiliencePipelineBuilder<HttpResponseMessage> pipelineBuilder,
        ResilienceHandlerContext context)
    {
        var serviceProvider = context.ServiceProvider;
        var refreshLock = new SemaphoreSlim(1, 1);

        return pipelineBuilder.AddRetry(new HttpRetryStrategyOptions
        {
            MaxRetryAttempts = 1,
            Delay = TimeSpan.Zero,
            ShouldHandle = arguments => ValueTask.FromResult(
                !Refreshing.Value
                && arguments.Outcome.Exception is GatewayException gatewayException
                && gatewayException.IsAuthenticationException()),
            OnRetry = async arguments =>
                await RefreshToken(serviceProvider, refreshLock,
                    arguments.Context.GetRequestMessage()?.Headers.Authorization?.Parameter, arguments.Context.CancellationToken)
        });
    }

    private static async Task RefreshToken(IServiceProvider serviceProvider, SemaphoreSlim refreshLock,
        string? refusedAccessToken, CancellationToken cancellationToken)
    {
        var userRepository = serviceProvider.GetRequiredService<UserRepository>();
        await refreshLock.WaitAsync(cancellationToken);
        Refreshing.Value = true;
        try
        {
            // Another call may have refreshed while this one waited: then the retry sends the stored token.
            var token = await userRepository.TryGetAccessToken(cancellationToken);
            if (string.IsNullOrEmpty(token?.RefreshToken) || token.AccessToken != refusedAccessToken)
                return;

            userRepository.BeginRefreshingAccessToken();
            var result = await serviceProvider.GetRequiredService<IGatewayClient>()
                .RefreshToken.ExecuteAsync(token.RefreshToken, cancellationToken);

            if (result.Errors.Count > 0 || result.Data is null)
            {
                await userRepository.RemoveAllAccessTokens(cancellationToken);
                return;
            }

            await userRepository.EndRefreshingToken(result.Data.MapTo(), cancellationToken);
        }
        finally
        {
            Refreshing.Value = false;
            refreshLock.Release();
        }
    }
}
