/*
 * Converts gateway license fragments and their actions into the app's license and action types,
 * choosing the target type by the fragment's runtime interface. Select defers every conversion. An
 * unknown fragment or action type therefore throws ArgumentOutOfRangeException only when the
 * result is enumerated, not when TryToMapLicenses returns.
 */
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using Pelmerel.Connect.Service.Application.Types.Actions;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Licenses;

internal static class LicenseFragmentExtension
{
    public static IEnumerable<ILicense> TryToMapLicenses(this IEnumerable<ILicenseFragment>? licenses, IStringLocalizer localizer)
    {
        // A null sequence maps to an empty one instead of throwing.
        return licenses?.Select(l => l.MapTo(localizer)) ?? [];
    }

    private static ILicense MapTo(this ILicenseFragment license, IStringLocalizer localizer)
    {
        // The first matching arm wins, so a fragment that implements several of these interfaces
        // is mapped by the earliest one. Trial is tested before subscription, expiring and
        // perpetual.
        return license switch
        {
            ITrialLicenseFragment trialLicense => trialLicense.MapTo(localizer),
            ISubscriptionLicenseFragment subscriptionLicense => subscriptionLicense.MapTo(localizer),
            IExpiringLicenseFragment expiringLicense => expiringLicense.MapTo(),
            IPerpetualLicenseFragment perpetualLicense => perpetualLicense.MapTo(),
            _ => throw new ArgumentOutOfRangeException(nameof(license), license, null)
        };
    }

    private static ITrialLicense MapTo(this ITrialLicenseFragment license, IStringLocalizer localizer)
    {
        var actions = license.Actions.MapTo(localizer);
        var licenseInformation = new ExpiringLicenseInformation(license.StartDate, license.EndDate);

        return new TrialLicense(licenseInformation, actions);
    }

    private static IxveNoSubscriptionLicenseWith MapTo(this ISubscriptionLicenseFragment license, IStringLocalizer localizer)
    {
        // A null, empty or whitespace key becomes LicenseKey.Empty instead of a key built from
        // blank text.
        var key = !string.IsNullOrWhiteSpace(license.Key) ? new LicenseKey(license.Key) : LicenseKey.Empty;
        var actions = license.Actions.MapTo(localizer);
        var licenseInformation = new ExpiringLicenseInformation(license.StartDate, license.EndDate);
        
        return new IxveNoSubscriptionLicenseWith(key, licenseInformation, actions);
    }

    private static IxveNoExpiringLicenseWith MapTo(this IExpiringLicenseFragment license)
    {
        var key = !string.IsNullOrWhiteSpace(license.Key) ? new LicenseKey(license.Key) : LicenseKey.Empty;
        var licenseInformation = new ExpiringLicenseInformation(license.StartDate, license.EndDate);
        
        // Expiring licenses, like perpetual ones, are built with an empty action list; only trial
        // and subscription fragments have their actions mapped.
        return new IxveNoExpiringLicenseWith(key, licenseInformation, []);
    }

    private static IEnumerable<Action> MapTo(this IEnumerable<ILicenseActionFragment> licenseActions, IStringLocalizer localizer)
    {
        return licenseActions.Select(action => action switch
        {
            IOpenUriActionFragment openUriAction => openUriAction.MapTo(localizer),
            INavigateActionFragment navigateAction => navigateAction.MapTo(),
            _ => throw new ArgumentOutOfRangeException(nameof(action), action, null)
        });
    }

    private static Action MapTo(this IOpenUriActionFragment action, IStringLocalizer localizer)
    {
        // Missing button text falls back to the localized ProductPage.Subscription.Manage string,
        // while a navigate action falls back to an empty string. OpenUriAction takes the text
        // first, whereas NavigateAction takes the URI first.
        return new OpenUriAction(action.Text ?? localizer["ProductPage.Subscription.Manage"], action.Uri);
    }
    
    private static Action MapTo(this INavigateActionFragment action)
    {
        return new NavigateAction(action.Uri, action.Text ?? string.Empty);
    }

    private static IxveNoLicenseWith MapTo(this IPerpetualLicenseFragment license)
    {
        var key = !string.IsNullOrWhiteSpace(license.Key) ? new LicenseKey(license.Key) : LicenseKey.Empty;

        return new IxveNoLicenseWith(key, license.AddedDate, []);
    }
}
