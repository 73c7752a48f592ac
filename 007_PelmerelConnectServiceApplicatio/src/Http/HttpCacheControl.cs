/*
 * Per-service switch that the library provider sets before gateway calls: while NoCache is on, the
 * cache-control handler asks every gateway request to bypass HTTP caches.
 */
namespace Pelmerel.Connect.Service.Application.Http;

public sealed class HttpCacheControl
{
    public bool NoCache { get; set; }
}
