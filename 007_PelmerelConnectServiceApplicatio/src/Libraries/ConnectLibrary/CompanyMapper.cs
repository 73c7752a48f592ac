/*
 * Turns GraphQL company fragments into Publisher or Developer values that keep only the company
 * name. Both mappings are lazy LINQ projections, so they run again each time the result is
 * enumerated.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

internal static class CompanyMapper
{
	public static IEnumerable<Publisher> MapToPublisher(
		this IEnumerable<ICompanyFragment> companyFragments)
	{
		return companyFragments.Select(company => new Publisher(company.Name));
	}

	public static IEnumerable<Developer> MapToDeveloper(
		this IEnumerable<ICompanyFragment> companyFragments)
	{
		return companyFragments.Select(company => new Developer(company.Name));
	}
}
