/*
 * Declares Integration and IntegrationSummary with no members, plus Integrations and
 * IntegrationSummaries as plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Integrations : List<Integration>
	{ }

	public class Integration
	{ }

	public class IntegrationSummaries : List<IntegrationSummary>
	{ }

	public class IntegrationSummary
	{ }
}
