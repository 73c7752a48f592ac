/*
 * Supplies the metadata sent with every analytics request. Analytics reads a fresh snapshot for
 * each request, so later updates are seen.
 */
using System.Globalization;
using Pelmerel.Analytics.Types;

namespace Pelmerel.Analytics;

public sealed class AnalyticsOptions
{
	/// <summary>
	/// NOTE: This is a provider because we might not have a user id yet at the time we register.
	/// </summary>
	public required Func<Task<string?>> UserId { get; set; }
	public required string AppKey { get; set; }
	public required string AppVersion { get; set; }
	public required Platform Platform { get; set; }
	public required string PlatformVersion { get; set; }
	public required ProcessorArchitecture ProcessorArchitecture { get; set; }
	public required string DeviceName { get; set; }

	/// <summary>
	/// Sent as the installation id in every request's metadata.
	/// </summary>
	public required Guid DeviceId { get; set; }

	/// <summary>
	/// NOTE: This isn't a provider since we can get this rather easily.
	/// </summary>
	public required CultureInfo CultureInfo { get; set; } = CultureInfo.CurrentCulture;
}
