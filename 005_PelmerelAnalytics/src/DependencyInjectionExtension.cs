/*
 * Registers one Analytics instance behind both interfaces, plus two Refit clients, each with its
 * own base address. Callers may replace either client's configuration.
 */
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.DependencyInjection;
using Refit;

namespace Pelmerel.Analytics;

public static class DependencyInjectionExtension
{
	private const string AnalyticsBaseAddress = "https://analytics.data.example/";
	private const string SubmissionsBaseAddress = "https://submit.data.example/";

	public static IServiceCollection AddPelmerelAnalytics(
		this IServiceCollection services,
		Action<IServiceProvider, HttpClient>? configureAnalyticsClient = null,
		Action<IServiceProvider, HttpClient>? configureSubmissionsClient = null)
	{
		// The default callbacks only set BaseAddress. A custom callback replaces that step, so it
		// must set BaseAddress itself.
		configureAnalyticsClient ??= ConfigureAnalyticsClient;
		configureSubmissionsClient ??= ConfigureSubmissionsClient;

		// The concrete type is registered first, and both interfaces resolve to it. This keeps one
		// queue and one referer state.
		services
			.AddSingleton<Analytics>()
			.AddSingleton<IAnalytics>(sp => sp.GetRequiredService<Analytics>())
			.AddSingleton<IUserSubmissions>(sp => sp.GetRequiredService<Analytics>());

		services
			.AddRefitClient<IAnalyticsClient>(RefitSettings)
			.ConfigureHttpClient(configureAnalyticsClient);

		services
			.AddRefitClient<ISubmissionsClient>(RefitSettings)
			.ConfigureHttpClient(configureSubmissionsClient);

		return services;
	}

	/// <summary>
	/// Null properties are left out of request bodies.
	/// </summary>
	private static RefitSettings RefitSettings(IServiceProvider serviceProvider)
	{
		return new RefitSettings
		{
			ContentSerializer = new SystemTextJsonContentSerializer(new JsonSerializerOptions
			{
				DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
			}),
			HttpMessageHandlerFactory = HttpMessageHandlerFactory,
		};
	}

	/// <summary>
	/// Accepts and decompresses gzip, deflate and Brotli responses.
	/// </summary>
	private static HttpMessageHandler HttpMessageHandlerFactory() =>
		new HttpClientHandler
		{
			AutomaticDecompression = DecompressionMethods.All,
		};

	private static void ConfigureAnalyticsClient(IServiceProvider serviceProvider, HttpClient httpClient) =>
		httpClient.BaseAddress = new Uri(AnalyticsBaseAddress);

	private static void ConfigureSubmissionsClient(IServiceProvider serviceProvider, HttpClient httpClient) =>
		httpClient.BaseAddress = new Uri(SubmissionsBaseAddress);
}
