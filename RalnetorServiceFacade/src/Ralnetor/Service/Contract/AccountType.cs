/*
 * AccountType holds a single Description string; AccountTypeSummary is empty, and both collection
 * classes add nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class AccountTypes : List<AccountType>
	{ }

	public class AccountType
	{
		public string Description { get; set; }
	}

	public class AccountTypeSummaries : List<AccountTypeSummary>
	{ }

	public class AccountTypeSummary
	{ }
}
