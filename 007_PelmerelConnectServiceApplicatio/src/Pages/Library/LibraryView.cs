/*
 * Library layout choice: cards or a list.
 */
namespace Pelmerel.Connect.Service.Application.Pages.Library;

public enum LibraryView
{
    Cards,
    List
}
