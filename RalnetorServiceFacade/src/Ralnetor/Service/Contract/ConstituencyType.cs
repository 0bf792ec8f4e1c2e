/*
 * ConstituencyTypes and ConstituencyTypeSummaries inherit List unchanged, naming collections of
 * two member-less classes.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ConstituencyTypes : List<ConstituencyType>
	{ }

	public class ConstituencyType
	{ }

	public class ConstituencyTypeSummaries : List<ConstituencyTypeSummary>
	{ }

	public class ConstituencyTypeSummary
	{ }
}
