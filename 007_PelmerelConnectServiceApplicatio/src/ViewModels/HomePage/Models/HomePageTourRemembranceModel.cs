/*
 * Marker home page item with no data of its own.
 */
namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public sealed class HomePageTourRemembranceModel : HomePageItemModel
{
}
