/*
 * Builds a string localizer for a type by loading resources named after that type from a
 * Localization sub-namespace of the type's own assembly. Each localizer is paired with a fallback
 * resource set, which answers keys the primary set lacks. Localizers are cached per type, so each
 * type gets one instance. The constructor also sets the default culture for the whole process.
 */
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;

namespace Pelmerel.Connect.Service.Application.Features.Localization;

internal sealed class DefaultStringLocalizerFactory : IStringLocalizerFactory
{
	private readonly ConcurrentDictionary<string, IStringLocalizer> _localizerCache = new();
	private readonly LocalizationOptions _localizationOptions;
	private readonly ILoggerFactory _loggerFactory;
	private readonly IResourceNamesCache _resourceNamesCache;

	public DefaultStringLocalizerFactory(ILoggerFactory loggerFactory, IResourceNamesCache resourceNamesCache, LocalizationOptions localizationOptions)
	{
		_loggerFactory = loggerFactory;
		_resourceNamesCache = resourceNamesCache;
		_localizationOptions = localizationOptions;

		// These set the default for every thread without a culture of its own, and they take
		// effect at the moment this singleton is first resolved.
		CultureInfo.DefaultThreadCurrentCulture = localizationOptions.CurrentCultureInfo;
		CultureInfo.DefaultThreadCurrentUICulture = localizationOptions.CurrentCultureInfo;
	}

	/// <inheritdoc />
	public IStringLocalizer Create(Type resourceSource)
	{
		if (resourceSource == null)
		{
			throw new ArgumentNullException(nameof(resourceSource));
		}

		// The cache is keyed by assembly-qualified name, so types with the same name in different
		// assemblies get separate entries.
		if (_localizerCache.TryGetValue(resourceSource.AssemblyQualifiedName!, out var value))
		{
			return value;
		}

		var typeInfo = resourceSource.GetTypeInfo();
		var baseName = GetBaseName(typeInfo);
		var assembly = typeInfo.Assembly;

		value = CreateResourceManagerStringLocalizer(assembly, baseName);
		_localizerCache[resourceSource.AssemblyQualifiedName!] = value;

		return value;
	}

	private IStringLocalizer CreateResourceManagerStringLocalizer(Assembly assembly, string baseName)
	{
		var primaryLocalizer = new ResourceManagerStringLocalizer(new System.Resources.ResourceManager(baseName, assembly), assembly, baseName, _resourceNamesCache, _loggerFactory.CreateLogger<ResourceManagerStringLocalizer>());

		var fallbackBaseName = _localizationOptions.FallbackBasename;

		// Fallback is the primary (just use the primary localizer)
		if (baseName == fallbackBaseName)
		{
			return primaryLocalizer;
		}

		// The fallback resources are looked up in the same assembly as the resource type.
		var fallbackLocalizer = new ResourceManagerStringLocalizer(new System.Resources.ResourceManager(fallbackBaseName, assembly), assembly, fallbackBaseName, _resourceNamesCache, _loggerFactory.CreateLogger<ResourceManagerStringLocalizer>());

		return new FallbackResourceManagerStringLocalizer(primaryLocalizer, fallbackLocalizer);
	}

	/// <inheritdoc />
	public IStringLocalizer Create(
		string baseName,
		string location)
	{
		// Only type-based creation is supported, so callers asking by base name and location get
		// this exception.
		throw new NotSupportedException();
	}

	private static string GetBaseName(Type typeInfo)
	{
		var nameSpace = typeInfo.FullName?.Split(".") ?? [];

		// Inserts Localization before the last name segment: A.B.Foo becomes A.B.Localization.Foo,
		// and a type with no namespace, Foo, becomes Localization.Foo.
		return string.Join(".", [.. nameSpace[..^1], "Localization", nameSpace[nameSpace.Length - 1]]);
	}
}
