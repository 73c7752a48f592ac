/*
 * Stand-in for the StrawberryShake runtime: the HTTP transport. For each request it takes a client
 * from the given factory function and POSTs the GraphQL request body to the client's BaseAddress.
 * The answer is the parsed JSON body together with any failure: a non-success status becomes an
 * HttpRequestException (the body is kept when it is a GraphQL response with data or errors), and an
 * exception thrown while sending is returned rather than thrown. Cancellation by the caller is thrown.
 */
using System.Net.Http.Headers;
using System.Text.Json;
using StrawberryShake.Http;
using StrawberryShake.Json;

namespace StrawberryShake.Transport.Http;

/// <summary>A connection that speaks GraphQL over HTTP and returns JSON documents.</summary>
public interface IHttpConnection : IConnection<JsonDocument>
{
}

public class HttpConnection : IHttpConnection
{
    private readonly Func<HttpClient> _createClient;

    public HttpConnection(Func<HttpClient> createClient)
    {
        _createClient = createClient ?? throw new ArgumentNullException(nameof(createClient));
    }

    public async Task<Response<JsonDocument>> ExecuteAsync(
        OperationRequest request,
        CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(request);

        try
        {
            HttpClient client = _createClient();
            using var message = new HttpRequestMessage(HttpMethod.Post, client.BaseAddress);
            message.Content = GraphQLHttpRequest.CreateContent(request);
            message.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            using HttpResponseMessage response = await client
                .SendAsync(message, HttpCompletionOption.ResponseHeadersRead, cancellationToken)
                .ConfigureAwait(false);

            JsonDocument? body = await ReadBodyAsync(response, cancellationToken).ConfigureAwait(false);

            if (response.IsSuccessStatusCode)
            {
                return body is null
                    ? new Response<JsonDocument>(null, new JsonException("The GraphQL response body is not JSON."))
                    : new Response<JsonDocument>(body, null);
            }

            var statusError = new HttpRequestException(
                $"The GraphQL request failed with status {(int)response.StatusCode} ({response.ReasonPhrase}).",
                null,
                response.StatusCode);

            if (body is not null
                && body.RootElement.GetPropertyOrNull("errors") is null
                && body.RootElement.GetPropertyOrNull("data") is null)
            {
                body.Dispose();
                body = null;
            }

            return new Response<JsonDocument>(body, statusError);
        }
        catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
        {
            throw;
        }
        catch (Exception ex)
        {
            return new Response<JsonDocument>(null, ex);
        }
    }

    private static async Task<JsonDocument?> ReadBodyAsync(HttpResponseMessage response, CancellationToken cancellationToken)
    {
        await using Stream stream = await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false);
        try
        {
            return await JsonDocument.ParseAsync(stream, cancellationToken: cancellationToken).ConfigureAwait(false);
        }
        catch (JsonException)
        {
            return null;
        }
    }
}
