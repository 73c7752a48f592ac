/*
 * Holds the relative route strings of the account pages, all under the account prefix, for in-app
 * navigation.
 */
namespace Pelmerel.Connect.Service.Application.Features.Navigation;

internal static class NavigationPaths
{
    public const string SignIn = "account/sign-in";

    public const string SignUp = "account/sign-up";

    public const string SignInStatus = "account/sign-in-status";
}
