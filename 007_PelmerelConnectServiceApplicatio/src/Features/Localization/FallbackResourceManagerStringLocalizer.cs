/*
 * Wraps two localizers so that a key missing from the primary resources is taken from the
 * secondary ones.
 */
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Features.Localization;

internal sealed class FallbackResourceManagerStringLocalizer : IStringLocalizer
{
	private readonly IStringLocalizer _primary;
	private readonly IStringLocalizer _secondary;

	public FallbackResourceManagerStringLocalizer(IStringLocalizer primary, IStringLocalizer secondary)
	{
		_primary = primary;
		_secondary = secondary;
	}

	/// <summary>
	/// Primary strings come first, and a name present in both sets appears twice because nothing
	/// removes duplicates.
	/// </summary>
	public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => _primary.GetAllStrings(includeParentCultures).Concat(_secondary.GetAllStrings(includeParentCultures));

	public LocalizedString this[string name]
	{
		get
		{
			// If the secondary set also lacks the key, its not-found result is returned, and that
			// result's value is the name itself.
			var result = _primary[name];

			if (!result.ResourceNotFound)
			{
				return result;
			}

			// Fall back to the secondary localizer
			return _secondary[name];
		}
	}

	public LocalizedString this[string name, params object[] arguments]
	{
		get
		{
			var result = _primary[name, arguments];

			if (!result.ResourceNotFound)
			{
				return result;
			}

			// Fall back to the secondary localizer
			return _secondary[name, arguments];
		}
	}
}
