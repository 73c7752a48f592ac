/*
 * Turns the gateway's action fragments (open a URI, navigate, call an API, subscribe to the
 * newsletter) into the app's button actions. An API call is sent later through the named API
 * endpoint client, with the fragment's method, URI and payload.
 */
using System.Net.Http.Headers;
using Pelmerel.Connect.Service.Application.ApiCallClient;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types.Actions;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Microsoft.Extensions.DependencyInjection;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;

namespace Pelmerel.Connect.Service.Application.GraphQL.Fragments.Actions;

internal static class ActionFragmentExtension
{
    public static IEnumerable<Action> ToActions(
        this IEnumerable<IAcquireActionFragment> actions,
        ShopItemId shopItemId,
        IServiceProvider serviceProvider) =>
        actions.Select(action => action switch
        {
            ISubscribedToNewsletterActionFragment newsletter => newsletter.ToSubscribedToNewsletterAction(shopItemId, serviceProvider),
            _ => action.ToAction(serviceProvider),
        });

    public static Action ToAction(this IAcquireActionFragment action, IServiceProvider serviceProvider) => action switch
    {
        IApiCallActionFragment apiCall => apiCall.ToApiCallAction(serviceProvider),
        INavigateActionFragment navigate => new NavigateAction(navigate.Uri, navigate.Text),
        IOpenUriActionFragment openUri => new OpenUriAction(openUri.Text, openUri.Uri),
        ISubscribedToNewsletterActionFragment newsletter => newsletter.ToSubscribedToNewsletterAction(serviceProvider),
        _ => throw new ArgumentOutOfRangeException(nameof(action), action, null)
    };

    public static Action ToApiCallAction(this IApiCallActionFragment apiCall, IServiceProvider serviceProvider)
    {
        var request = new HttpRequestMessage(
            apiCall.Method == HttpMethod.Post ? System.Net.Http.HttpMethod.Post : System.Net.Http.HttpMethod.Get,
            apiCall.Uri);
        if (apiCall.Payload is { } payload)
        {
            request.Content = new StringContent(payload.Data);
            request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(payload.ContentType);
        }

        Action? onSuccess = apiCall.OnSuccess is { } next ? new NavigateAction(next.Uri, next.Text ?? string.Empty) : null;

        return new ApiCallAction(
            apiCall.Text,
            serviceProvider.GetRequiredService<IHttpClientFactory>().CreateClient(ApiEndPointClient.Name),
            request,
            serviceProvider.GetRequiredService<IExceptionRecorder>(),
            onSuccess);
    }
}
