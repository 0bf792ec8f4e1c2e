/*
 * PriceType has only a settable Description string, and PriceTypeSummary has no members; each gets
 * a List subclass.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PriceTypes : List<PriceType>
	{ }

	public class PriceType
	{
		public string Description { get; set; }
	}

	public class PriceTypeSummaries : List<PriceTypeSummary>
	{ }

	public class PriceTypeSummary
	{ }
}
