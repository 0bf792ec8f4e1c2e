/*
 * Declares IntegrationDefault and IntegrationDefaultSummary with no members, and collection types
 * for each that inherit List without adding anything.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class IntegrationDefaults : List<IntegrationDefault>
	{ }

	public class IntegrationDefault
	{ }

	public class IntegrationDefaultSummaries : List<IntegrationDefaultSummary>
	{ }

	public class IntegrationDefaultSummary
	{ }
}
