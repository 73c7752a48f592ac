/*
 * Base license: the date it was added and its actions. The alias selects the app's Action type
 * instead of System.Action.
 */
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;

namespace Pelmerel.Connect.Service.Application.Libraries.Licenses;

public interface ILicense
{
    DateTimeOffset AddedDate { get; }

    IReadOnlyCollection<Action> Actions { get; }
}
