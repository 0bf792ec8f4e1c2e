/*
 * Country and CountrySummary are empty; Countries and CountrySummaries subclass List without
 * additions.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Countries : List<Country>
	{ }

	public class Country
	{ }

	public class CountrySummaries : List<CountrySummary>
	{ }

	public class CountrySummary
	{ }
}
