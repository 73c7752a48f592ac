/*
 * Exception for failed REST responses, carrying a message plus an Extensions dictionary of status
 * details and optional extra details.
 */
namespace Pelmerel.API.REST.Exceptions;

public sealed class RestResponseException : Exception
{
    public RestResponseException()
        : this("Rest response is empty")
    {
    }

    public Dictionary<string, object> Extensions { get; } = [];

    public RestResponseException(string message)
        : base(message)
    {
    }

    public RestResponseException(string message, Dictionary<string, object> extensions, object? details = null)
        : this(message)
    {
        // The caller's dictionary becomes Extensions itself, so adding details also changes it,
        // and Add throws if it already has a details key.
        Extensions = extensions;

        if (details is not null)
        {
            Extensions.Add("details", details);
        }
    }
}
