/*
 * Declares ReportParameter with no members, and ReportParameters, a List of it that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ReportParameters : List<ReportParameter>
	{ }

	public class ReportParameter
	{ }
}
