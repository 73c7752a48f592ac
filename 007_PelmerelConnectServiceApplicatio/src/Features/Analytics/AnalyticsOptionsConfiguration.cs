/*
 * Fills AnalyticsOptions from the user's settings, the device ID, the sign-in state and host
 * device information whenever the options system builds them. The user ID is a deferred async
 * delegate, so it reads the authentication state each time it is called rather than at
 * configuration time; everything else is captured once. A static mapper turns the OS family into
 * the analytics platform and reads the user's name-identifier claim.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics;

using Pelmerel.Analytics;
using Pelmerel.Analytics.Types;
using Pelmerel.Connect.Service.Application.Device;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.Services.DeviceId;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Options;
using System;
using System.Globalization;
using System.Linq;
using System.Security.Claims;


internal sealed class AnalyticsOptionsConfiguration(IOptions<Settings> userSettings,
    IDeviceIdProvider deviceIdProvider,
    AuthenticationStateProvider authenticationStateProvider)
    : IConfigureOptions<AnalyticsOptions>
{
    private readonly AppInformation _appInformation = AppInformation.Current;

    public void Configure(AnalyticsOptions options)
    {
        var deviceInformation = DeviceInformation.Current;
        
        options.AppKey = "YOUR_ANALYTICS_APP_KEY";
        options.UserId = async () => (await authenticationStateProvider.GetAuthenticationStateAsync()).User.GetUserId();
        options.DeviceId = deviceIdProvider.Get();

        // An unrecognized language tag makes this call throw during configuration.
        options.CultureInfo = CultureInfo.GetCultureInfoByIetfLanguageTag(userSettings.Value.Language.IetfLanguageTag);
        options.AppVersion = _appInformation.Version;
        options.Platform = deviceInformation.OperatingSystemFamily.MapToAnalytics();
        options.PlatformVersion = deviceInformation.OperatingSystemVersion;
        options.ProcessorArchitecture = deviceInformation.ProcessorArchitecture.ToProcessorArchitecture();
        options.DeviceName = deviceInformation.OperatingSystemName;
    }
}

internal static class OperatingSystemFamilyMapper
{
    /// <summary>
    /// Any family other than Windows or Linux throws ArgumentOutOfRangeException, which surfaces
    /// when the options are configured.
    /// </summary>
    public static Platform MapToAnalytics(this OperatingSystemFamily operatingSystemFamily) => operatingSystemFamily switch
    {
        OperatingSystemFamily.Windows => Platform.Windows,
        OperatingSystemFamily.Linux => Platform.Linux,
        _ => throw new ArgumentOutOfRangeException(nameof(operatingSystemFamily), operatingSystemFamily, null)
    };

    /// <summary>
    /// The platform the gateway lists products and downloads for. The gateway knows no Linux
    /// platform; the products are Windows programs, so a Linux device asks for the Windows ones.
    /// </summary>
    public static OperatingSystemEnum MapTo(this OperatingSystemFamily operatingSystemFamily) => operatingSystemFamily switch
    {
        OperatingSystemFamily.Windows => OperatingSystemEnum.Windows,
        OperatingSystemFamily.Linux => OperatingSystemEnum.Windows,
        _ => throw new ArgumentOutOfRangeException(nameof(operatingSystemFamily), operatingSystemFamily, null)
    };

    public static string? GetUserId(this ClaimsPrincipal principal)
    {
        // A signed-out user has no name-identifier claim and no user id; more than one claim
        // throws.
        var nameIdentifier = principal.Claims.SingleOrDefault(c => c.Type.Equals(ClaimTypes.NameIdentifier));
        return nameIdentifier?.Value;
    }
}
