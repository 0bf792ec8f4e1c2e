/*
 * Appeal and AppealSummary are empty, and only the summary gets a named List subclass here.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Appeal
	{ }

	public class AppealSummaries : List<AppealSummary>
	{ }

	public class AppealSummary
	{ }
}
