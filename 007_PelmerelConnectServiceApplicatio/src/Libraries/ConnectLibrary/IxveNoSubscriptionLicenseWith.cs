/*
 * Marks an expiring license as a subscription. It adds no state or behaviour beyond its base class
 * and the subscription interface.
 */
using System.Collections.Generic;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;
using System;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

internal sealed class IxveNoSubscriptionLicenseWith :
	IxveNoExpiringLicenseWith,
	ISubscriptionLicense
{
	public IxveNoSubscriptionLicenseWith(
		LicenseKey key,
		ExpiringLicenseInformation licenseInformation,
		IEnumerable<Action> actions)
		: base(
			key,
			licenseInformation,
			actions)
	{
	}
}
