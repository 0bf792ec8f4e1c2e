/*
 * CurrencyType and CurrencyTypeSummary declare no members; their plural classes subclass List
 * unchanged.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class CurrencyTypes : List<CurrencyType>
	{ }

	public class CurrencyType
	{ }

	public class CurrencyTypeSummaries : List<CurrencyTypeSummary>
	{ }

	public class CurrencyTypeSummary
	{ }
}
