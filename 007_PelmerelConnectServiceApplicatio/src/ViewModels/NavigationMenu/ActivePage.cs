/*
 * Which navigation page is active; None when no listed page is active.
 */
namespace Pelmerel.Connect.Service.Application.ViewModels.NavigationMenu;

public enum ActivePage
{
    None,
    Home,
    Downloads,
    Collection,
    Shop
}
