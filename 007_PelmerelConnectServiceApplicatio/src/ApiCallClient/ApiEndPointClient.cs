/*
 * Exposes one constant string, produced by nameof so it always equals the class name.
 */
namespace Pelmerel.Connect.Service.Application.ApiCallClient;

public static class ApiEndPointClient
{
    public const string Name = nameof(ApiEndPointClient);
}
