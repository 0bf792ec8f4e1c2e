/*
 * Declares ReportCategory with no members, and ReportCategories, a List of it that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ReportCategories : List<ReportCategory>
	{ }

	public class ReportCategory
	{ }
}
