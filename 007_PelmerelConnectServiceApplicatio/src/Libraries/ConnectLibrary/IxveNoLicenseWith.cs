/*
 * A license with a key, an added date and the actions allowed under it. ToString shows the raw key
 * value.
 */
using System.Collections.Generic;
using System.Linq;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;
using System;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

internal class IxveNoLicenseWith : ILicense, ILicenseWithKey
{
	public IxveNoLicenseWith(
		LicenseKey key,
		DateTimeOffset addedDate,
		IEnumerable<Action> actions)
	{
		Key = key;
		AddedDate = addedDate;
		// The actions are copied into a list, so later changes to the source sequence do not
		// affect this license.
		Actions = actions.ToList();
	}


	public DateTimeOffset AddedDate { get; }

	public LicenseKey Key { get; }

	public override string ToString()
	{
		return Key.Value;
	}

	public IReadOnlyCollection<Action> Actions { get; }
}
