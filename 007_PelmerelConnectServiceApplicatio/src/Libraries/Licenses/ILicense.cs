/*
 * Base license: the date it was added and its actions, plus the expiring, trial and subscription
 * license kinds built on it. The alias selects the app's Action type instead of System.Action.
 */
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;

namespace Pelmerel.Connect.Service.Application.Libraries.Licenses;

/// <summary>
/// Defines the interface for library item licenses.
/// </summary>
public interface ILicense
{
    DateTimeOffset AddedDate { get; }

    IReadOnlyCollection<Action> Actions { get; }
}

/// <summary>
/// Defines the interface for trial licenses.
/// </summary>
public interface ITrialLicense : IExpiringLicense;

/// <summary>
/// Defines the interface for subscription licenses.
/// </summary>
public interface ISubscriptionLicense : IExpiringLicense;
