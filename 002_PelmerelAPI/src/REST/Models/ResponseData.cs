using System.Text.Json;

namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents a generic response data container.
/// </summary>
/// <typeparam name="T">The type of the data.</typeparam>
public class ResponseData<T>
{
    /// <summary>
    ///     Data, if any.
    /// </summary>
    public T? Data { get; set; }
}

/// <summary>
///     Represents a simple response message.
/// </summary>
public sealed class ResponseMessage
{
    /// <summary>
    ///     Message.
    /// </summary>
    public string? Message { get; set; }
}
