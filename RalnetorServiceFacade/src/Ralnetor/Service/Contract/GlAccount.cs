/*
 * Declares GlAccount and GlAccountSummary with no members, and GlAccounts and GlAccountSummaries
 * as plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class GlAccounts : List<GlAccount>
	{ }

	public class GlAccount
	{ }

	public class GlAccountSummaries : List<GlAccountSummary>
	{ }

	public class GlAccountSummary
	{ }
}
