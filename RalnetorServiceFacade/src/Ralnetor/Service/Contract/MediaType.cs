/*
 * Declares MediaType and MediaTypeSummary with no members, plus MediaTypes and MediaTypeSummaries
 * as plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class MediaTypes : List<MediaType>
	{ }

	public class MediaType
	{ }

	public class MediaTypeSummaries : List<MediaTypeSummary>
	{ }

	public class MediaTypeSummary
	{ }
}
