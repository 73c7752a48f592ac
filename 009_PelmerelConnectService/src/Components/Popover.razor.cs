/*
 * Names the two popover modes, Auto and Manual, as an enum.
 */
namespace Pelmerel.Connect.Service.Components;

public enum PopoverState
{
    Auto,
    Manual
}
