/*
 * Generic wrapper whose Data may be null; ListResponse types Data as a read-only collection.
 */
namespace Pelmerel.API.REST.Types;

public record Response<T> where T : class
{
    public T? Data { get; init; }
}

public sealed record ListResponse<T> : Response<IReadOnlyCollection<T>>;
