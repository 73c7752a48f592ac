/*
 * Turns failed HTTP responses into RestResponseException instances. CreateAsync returns null on
 * success; otherwise it reads the body. A non-empty body is parsed as a RestError, and its first
 * field error or its message is localized and paired with the numeric and spelled-out status. An
 * empty body yields the default exception and a logged warning.
 */
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using ExceptionResources = Pelmerel.API.Resources.REST.Exceptions.PelmerelApiExceptionFactory;

namespace Pelmerel.API.REST.Exceptions;

public sealed class PelmerelApiExceptionFactory(ILogger<PelmerelApiExceptionFactory> logger, IServiceProvider serviceProvider)
{
    private readonly IServiceProvider _serviceProvider = serviceProvider;
    private readonly ILogger<PelmerelApiExceptionFactory> _logger = logger;

    public async Task<Exception?> CreateAsync(HttpResponseMessage responseMessage)
    {
        if (responseMessage.IsSuccessStatusCode)
        {
            return null;
        }

        return await CreateExceptionAsync(responseMessage);
    }

    private async Task<Exception> CreateExceptionAsync(HttpResponseMessage responseMessage)
    {
        string responseBody = await responseMessage.Content.ReadAsStringAsync();

        if (responseBody.Length > 0)
        {
            return CreateRestResponseException(responseMessage, responseBody);
        }

        _logger.LogWarning("HttpResponse returned StatusCode {Code}, but returned no further information", responseMessage.StatusCode);

        return new RestResponseException();
    }

    private Exception CreateRestResponseException(HttpResponseMessage responseMessage, string message)
    {
        // Deserializes case-insensitively, so code, message and errors match whatever casing the
        // service uses. A body that is not JSON yields an exception carrying the raw text as its
        // message.
        RestError? restError;
        try
        {
            restError = JsonSerializer.Deserialize<RestError>(message, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }
        catch (JsonException)
        {
            return new RestResponseException(message);
        }

        // Only a literal JSON null body reaches this branch, and the raw text then becomes the
        // message.
        if (restError is null)
        {
            return new RestResponseException(message);
        }

        Dictionary<string, object> extensions = CreateExtensions(responseMessage);
        IStringLocalizer<ExceptionResources> localizer = _serviceProvider.GetRequiredService<IStringLocalizer<ExceptionResources>>();
        // The chosen error text is the resource key; when no resource matches it, the localizer
        // returns the key itself.
        string localizedMessage = localizer[restError.ToString()];

        return new RestResponseException(localizedMessage, extensions);
    }

    private static Dictionary<string, object> CreateExtensions(HttpResponseMessage responseMessage)
    {
        return new Dictionary<string, object>
        {
            {
                "status", (int)responseMessage.StatusCode
            },
            {
                "statusText", PrettifyStatusCode(responseMessage.StatusCode.ToString())
            }
        };
    }

    private static string PrettifyStatusCode(string statusCode)
    {
        // Splits before every capital except the first, so NotFound becomes NOT FOUND; a code with
        // no enum name prints as digits and stays whole.
        string[] parsedSubstrings = Regex.Split(statusCode, "(?<!^)(?=[A-Z])");

        return string.Join(" ", parsedSubstrings).ToUpper();
    }
}

internal sealed record RestError
{
    public int Code { get; init; } = default;
    public string Message { get; init; } = string.Empty;
    public Dictionary<string, List<string>> Errors { get; init; } = [];

    public override string ToString()
    {
        // Takes the first error list that has entries and the first non-blank entry in it, so
        // errors {email: ["Taken"]} gives Taken. An absent or all-blank list falls back to
        // Message.
        return Errors?.Values.FirstOrDefault(x => x.Count > 0)?.Find(x => !string.IsNullOrWhiteSpace(x)) ?? Message;
    }
}
