/*
 * CrediteeTypes and CrediteeTypeSummaries inherit List unchanged; CrediteeType and
 * CrediteeTypeSummary are empty.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class CrediteeTypes : List<CrediteeType>
	{ }

	public class CrediteeType
	{ }

	public class CrediteeTypeSummaries : List<CrediteeTypeSummary>
	{ }

	public class CrediteeTypeSummary
	{ }
}
