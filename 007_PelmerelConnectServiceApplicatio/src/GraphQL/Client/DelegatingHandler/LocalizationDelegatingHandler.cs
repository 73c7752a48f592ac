/*
 * Asks the gateway for texts in the UI culture of the service (Accept-Language).
 */
using System.Globalization;
using System.Net.Http.Headers;

namespace Pelmerel.Connect.Service.Application.GraphQL.Client.DelegatingHandler;

public sealed class LocalizationDelegatingHandler : System.Net.Http.DelegatingHandler
{
    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var culture = CultureInfo.CurrentUICulture;
        if (!string.IsNullOrEmpty(culture.Name))
        {
            request.Headers.AcceptLanguage.Clear();
            request.Headers.AcceptLanguage.Add(new StringWithQualityHeaderValue(culture.Name));
        }

        return base.SendAsync(request, cancellationToken);
    }
}
