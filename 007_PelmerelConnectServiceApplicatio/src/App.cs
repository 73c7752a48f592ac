/*
 * Marker type for the application layer's texts. IStringLocalizer<App> reads the resources under
 * Localization/App.resx, because the localizer factory looks for Localization.App next to this
 * type's namespace in this assembly.
 */
namespace Pelmerel.Connect.Service.Application;

public sealed class App
{
}
