/*
 * Result of the SignUp call, carrying only an optional message text.
 */
namespace Pelmerel.API.REST.AccountClient;

public sealed record SignUpResponse
{
  public string? Message { get; set; }
}
