/*
 * Pairs the component type the account panel renders with the optional parameters handed to it.
 */
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Features.Account;

internal sealed record AccountContent
{
	public required Type ComponentType { get; init; }

	public IDictionary<string, object>? Parameters { get; init; }
}
