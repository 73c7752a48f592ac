/*
 * Choice of start page for the app: Collection, Home or Shop.
 */
namespace Pelmerel.Connect.Service.Application.Types;

public enum StartPageType
{
    Collection,
    Home,
    Shop
}
