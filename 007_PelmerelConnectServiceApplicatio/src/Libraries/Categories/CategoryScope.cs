/*
 * Picks which set of categories applies: Library or Toolbox.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

public enum CategoryScope
{
    Library,
    Toolbox
}
