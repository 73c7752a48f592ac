/*
 * UI colour theme choice; Dark is the enum's default zero value.
 */
namespace Pelmerel.Connect.Service.Application.Types;

public enum ThemeType
{
    Dark,
    Light
}
