/*
 * Holds a trial license as values fixed at construction. The action list is materialized with
 * ToList, so later reads do not rerun the lazy mapping that produced it.
 */
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using System;
using System.Collections.Generic;
using System.Linq;
using Pelmerel.Connect.Service.Application.Types.Actions;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Licenses;

internal sealed class TrialLicense : ITrialLicense
{
    public TrialLicense(ExpiringLicenseInformation licenseInformation, IEnumerable<Action> actions)
    {
        StartDate = licenseInformation.StartDate;
        ExpirationDate = licenseInformation.ExpirationDate;
        Actions = actions.ToList();
    }

    public DateTimeOffset StartDate { get; }
    public DateTimeOffset ExpirationDate { get; }
    /// <summary>
    /// Evaluated against the clock on every read. At exactly the expiration instant the trial still
    /// counts as not expired, because the comparison is strict.
    /// </summary>
    public bool IsExpired => DateTimeOffset.UtcNow > ExpirationDate;
    public DateTimeOffset AddedDate => StartDate;
    public IReadOnlyCollection<Action> Actions { get; }
}
