/*
 * Declares SalesLayoutButtonType and SalesLayoutButtonTypeSummary with no members, each paired
 * with a List subclass that adds no members of its own.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SalesLayoutButtonTypes : List<SalesLayoutButtonType>
	{ }

	public class SalesLayoutButtonType
	{ }

	public class SalesLayoutButtonTypeSummaries : List<SalesLayoutButtonTypeSummary>
	{ }

	public class SalesLayoutButtonTypeSummary
	{ }
}
