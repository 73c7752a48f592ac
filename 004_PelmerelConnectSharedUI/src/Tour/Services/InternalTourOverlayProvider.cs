/*
 * Maps overlay ids to overlay component types. Registering an id twice throws from Dictionary.Add,
 * looking up an unknown id throws KeyNotFoundException, and GetOverlayTypes returns a copied list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelmerel.Connect.Shared.UI.Tour.Interfaces;

namespace Pelmerel.Connect.Shared.UI.Tour.Services;

internal sealed class InternalTourOverlayProvider : ITourOverlayProvider
{
	private readonly Dictionary<string, Type> _registry = [];

	internal void Register<TOverlay>(string id) where TOverlay : ITourOverlay
	{
		_registry.Add(id, typeof(TOverlay));
	}

	public Type GetOverlayType(string id)
	{
		return _registry[id];
	}

	public ICollection<Type> GetOverlayTypes()
	{
		return _registry.Values.ToList();
	}
}
