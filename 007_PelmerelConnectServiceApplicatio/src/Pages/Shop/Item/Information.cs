/*
 * Base for product information sections. Each instance gets a new random Guid Id when created.
 */
using System;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.Item;

public abstract class Information
{
	public Guid Id { get; } = Guid.NewGuid();
	public required string Title { get; init; }
}
