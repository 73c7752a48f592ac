/*
 * Library category sort orders: newest added first, or alphabetical either way.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

public enum Order
{
    DateAddedDescending,
    AlphabeticalAscending,
    AlphabeticalDescending
}
