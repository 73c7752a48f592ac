/*
 * Flags for where an action applies; Any sets both Library and Toolbox bits, value 3.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

[Flags]
public enum ActionScope
{
    Library = 1,
    Toolbox = 2,
    Any = Library | Toolbox
}
