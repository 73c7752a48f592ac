/*
 * Holds the string names of the top-bar and drawers page sections.
 */
namespace Pelmerel.Connect.Service;

internal static class Sections
{
    public const string TopBar = "top-bar";
    public const string Drawers = "drawers";
}
