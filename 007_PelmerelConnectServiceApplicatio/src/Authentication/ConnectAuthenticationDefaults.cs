/*
 * Defines the authentication scheme name as one constant string for all code that refers to the
 * scheme.
 */
namespace Pelmerel.Connect.Service.Application.Authentication;

public static class ConnectAuthenticationDefaults
{
    public const string AuthenticationScheme = "Connect";
}
