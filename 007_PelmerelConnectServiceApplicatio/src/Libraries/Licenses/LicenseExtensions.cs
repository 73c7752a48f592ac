/*
 * Helpers over license collections that filter by license interface to test for, or pick,
 * subscription and trial licenses.
 */
using System.Diagnostics.CodeAnalysis;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;

namespace Pelmerel.Connect.Service.Application.Libraries.Licenses;

public static class LicenseExtensions
{
    /// <summary>
    /// Try to get the subscription license with the longest validity.
    /// </summary>
    /// <param name="license">The found license.</param>
    /// <returns>True if a license has been found, false otherwise.</returns>
    public static bool TryGetSubscriptionLicense( this IEnumerable<ILicense> licenses,
                                                  [ NotNullWhen( true ) ] out ISubscriptionLicense license )
    {
        // MaxBy picks the subscription with the latest ExpirationDate, taking the first one on
        // ties, and gives null when there is none; the return value reports that null. For
        // example, of two subscriptions the one expiring later wins.
        license = licenses.OfType<ISubscriptionLicense>().MaxBy( l => l.ExpirationDate );
        return license is not null;
    }

    public static bool HasSubscriptionLicense( this ILibraryItemLicenseFeature licenseItem )
    {
        return licenseItem.Licenses.OfType<ISubscriptionLicense>().Any();
    }

    public static bool HasTrialLicense( this ILibraryItemLicenseFeature licenseItem )
    {
        return licenseItem.Licenses.OfType<ITrialLicense>().Any();
    }

    public static bool TryGetTrialLicense( this IEnumerable<ILicense> licenses,
                                           [ NotNullWhen( true ) ] out ITrialLicense trialLicense )
    {
        // SingleOrDefault returns null when there is no trial license and throws
        // InvalidOperationException when there is more than one, so at most one trial is expected.
        trialLicense = licenses.OfType<ITrialLicense>().SingleOrDefault();
        return trialLicense is not null;
    }
}
