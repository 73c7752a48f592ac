/*
 * Base types for home list entries; analytics entries also carry their source slug.
 */
namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public abstract class HomePageItemModel;

public abstract class HomePageItemModelForAnalytics : HomePageItemModel
{
    public required string Source { get; init; }
}
