/*
 * Declares Origin and OriginSummary without members, plus Origins and OriginSummaries as plain
 * List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Origins : List<Origin>
	{ }

	public class Origin
	{ }

	public class OriginSummaries : List<OriginSummary>
	{ }

	public class OriginSummary
	{ }
}
