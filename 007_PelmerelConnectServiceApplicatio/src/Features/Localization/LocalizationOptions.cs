/*
 * Settings for the localizer factory: the base name of the fallback resources and the culture it
 * applies to the whole process.
 */
using System.Globalization;

namespace Pelmerel.Connect.Service.Application.Features.Localization;

public sealed record LocalizationOptions
{
	public string FallbackBasename { get; set; } = string.Empty;

	public CultureInfo CurrentCultureInfo { get; set; } = CultureInfo.CurrentUICulture;
}
