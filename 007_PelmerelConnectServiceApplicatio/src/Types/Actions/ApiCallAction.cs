/*
 * When its button runs, sends a stored HTTP request, reloads the library after a successful
 * response, then runs an optional follow-up action. No failure escapes Execute.
 */
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Types.Actions;

internal sealed class ApiCallAction : Action
{
    private readonly IExceptionRecorder _exceptionRecorder;
    private readonly HttpRequestMessage _request;
    private readonly HttpClient _httpClient;
    private readonly Action? _onSuccessAction;

    public ApiCallAction(
        string text,
        HttpClient httpClient,
        HttpRequestMessage request,
        IExceptionRecorder exceptionRecorder,
        Action? onSuccessAction = null) : base(text)
    {
        _httpClient = httpClient;
        _request = request;
        _exceptionRecorder = exceptionRecorder;
        _onSuccessAction = onSuccessAction;
    }

    public override async Task Execute(IServiceProvider serviceProvider, CancellationToken cancellationToken = default)
    {
        try
        {
            using var request = await CloneRequest(cancellationToken);
            using var response = await _httpClient.SendAsync(request, cancellationToken);
            // A non-success status throws here, so neither the reload nor the follow-up runs, and
            // the error goes to the recorder.
            response.EnsureSuccessStatusCode();

            await serviceProvider.GetRequiredService<ILibraryManager>().Reload(cancellationToken).BackendAwait();

            // The follow-up gets the same provider and token, and its own exceptions are caught by
            // the handlers below.
            if (_onSuccessAction != null)
            {
                await _onSuccessAction.Execute(serviceProvider, cancellationToken);
            }
        }
        catch (Exception exception) when (exception.IsIgnorable())
        {
            exception.Ignore();
        }
        catch (Exception exception)
        {
            _exceptionRecorder.Add(exception);
        }
    }

    /// <summary>
    /// A request message can be sent only once, so each run sends a copy: the method, the address
    /// and the payload with its content headers, which is all that ToApiCallAction sets.
    /// </summary>
    private async Task<HttpRequestMessage> CloneRequest(CancellationToken cancellationToken)
    {
        var clone = new HttpRequestMessage(_request.Method, _request.RequestUri);
        if (_request.Content != null)
        {
            clone.Content = new ByteArrayContent(await _request.Content.ReadAsByteArrayAsync(cancellationToken));
            foreach (var header in _request.Content.Headers)
            {
                clone.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
        }
        return clone;
    }
}
