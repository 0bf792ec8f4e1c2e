/*
 * Declares Report with no members, and Reports, a List of Report that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Reports : List<Report>
	{ }

	public class Report
	{ }
}
