/*
 * Fluent wrapper handed to the registration callback. Each AddTourOverlay call records an id and
 * type pair in the shared provider and returns the builder for chaining.
 */
using Pelmerel.Connect.Shared.UI.Tour.Interfaces;

namespace Pelmerel.Connect.Shared.UI.Tour.Services;

public class TourOverlayBuilder
{
	private readonly InternalTourOverlayProvider _internalTourOverlayProvider;

	internal TourOverlayBuilder(InternalTourOverlayProvider internalTourOverlayProvider)
	{
		_internalTourOverlayProvider = internalTourOverlayProvider;
	}

	public TourOverlayBuilder AddTourOverlay<TOverlay>(string id) where TOverlay : ITourOverlay
	{
		_internalTourOverlayProvider.Register<TOverlay>(id);
		return this;
	}
}
