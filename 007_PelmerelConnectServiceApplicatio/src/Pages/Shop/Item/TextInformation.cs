/*
 * The text section of a product, holding its content as a plain string.
 */
namespace Pelmerel.Connect.Service.Application.Pages.Shop.Item;

public sealed class TextInformation : Information
{
	public required string Text { get; init; }
}
