/*
 * Describes a user's sign-in state. Anonymous is one shared instance for the no-session case, with
 * an empty Email, IsAuthenticated set to false and the default empty Name.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account;

public sealed record User
{
	public static readonly User Anonymous = new()
	                                        {
		                                        Email = string.Empty,
		                                        IsAuthenticated = false
	                                        };

	public required string Email { get; init; }

	public required bool IsAuthenticated { get; init; }

	public string Name { get; init; } = string.Empty;

} // User
