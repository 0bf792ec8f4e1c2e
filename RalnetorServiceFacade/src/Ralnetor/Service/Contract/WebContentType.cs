/*
 * Declares WebContentType and WebContentTypeSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class WebContentTypes : List<WebContentType>
	{ }

	public class WebContentType
	{ }

	public class WebContentTypeSummaries : List<WebContentTypeSummary>
	{ }

	public class WebContentTypeSummary
	{ }
}
