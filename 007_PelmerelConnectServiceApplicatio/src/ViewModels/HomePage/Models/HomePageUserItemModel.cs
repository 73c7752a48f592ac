/*
 * Home page item holding a single required display name.
 */
namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public sealed class HomePageUserItemModel : HomePageItemModel
{
	public required string Name { get; init; }
}
