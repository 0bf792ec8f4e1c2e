/*
 * CustomDefaults and CustomDefaultSummaries inherit List unchanged, naming collections of two
 * member-less classes.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class CustomDefaults : List<CustomDefault>
	{ }

	public class CustomDefault
	{ }

	public class CustomDefaultSummaries : List<CustomDefaultSummary>
	{ }

	public class CustomDefaultSummary
	{ }
}
