/*
 * A keyed license valid between a start date and an expiration date. The start date also serves as
 * the license's added date.
 */
using System.Collections.Generic;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;
using System;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

internal class IxveNoExpiringLicenseWith :
	IxveNoLicenseWith,
	IExpiringLicense
{
	public IxveNoExpiringLicenseWith(
		LicenseKey key,
		ExpiringLicenseInformation licenseInformation,
		IEnumerable<Action> actions)
		: base(
			key,
			licenseInformation.StartDate,
			actions)
	{
		StartDate = licenseInformation.StartDate;
		ExpirationDate = licenseInformation.ExpirationDate;
	}

	public DateTimeOffset StartDate { get; }

	public DateTimeOffset ExpirationDate { get; }

	/// <summary>
	/// Compared against the current local time, so a license expiring exactly now counts as
	/// expired.
	/// </summary>
	public bool IsExpired =>
		ExpirationDate <= DateTime.Now;
}
