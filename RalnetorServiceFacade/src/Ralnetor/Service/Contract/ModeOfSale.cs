/*
 * Declares ModeOfSale and ModeOfSaleSummary with no members, and ModeOfSaleSummaries as an
 * unextended List of ModeOfSaleSummary.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ModeOfSale
	{ }

	public class ModeOfSaleSummaries : List<ModeOfSaleSummary>
	{ }

	public class ModeOfSaleSummary
	{ }
}
