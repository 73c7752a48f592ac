/*
 * One carousel slide: a title and body text, both rendered as markup.
 */
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Features.Account.AccountContentComponents;

internal sealed record WelcomeItem
{
	public required MarkupString Title { get; init; }

	public required MarkupString Text { get; init; }
}
