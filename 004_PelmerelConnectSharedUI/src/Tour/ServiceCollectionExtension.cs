/*
 * Registers the tour. The caller's callback fills one overlay registry right away, and that
 * registry is then shared as a singleton, while TourService is scoped so each scope keeps its own
 * tour state.
 */
using System;
using Pelmerel.Connect.Shared.UI.Tour.Interfaces;
using Pelmerel.Connect.Shared.UI.Tour.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Shared.UI.Tour;

public static class ServiceCollectionExtension
{
	public static IServiceCollection AddAshTour(this IServiceCollection services, Action<TourOverlayBuilder> builder)
	{
		InternalTourOverlayProvider tourOverlayProvider = new();
		TourOverlayBuilder tourOverlayBuilder = new(tourOverlayProvider);
		builder(tourOverlayBuilder);

		services.AddSingleton<ITourOverlayProvider>(_ => tourOverlayProvider);
		services.AddScoped<TourService>();

		return services;
	}
}
