/*
 * Declares Section and SectionSummary with no members, each paired with a List subclass adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Sections : List<Section>
	{ }

	public class Section
	{ }

	public class SectionSummaries : List<SectionSummary>
	{ }

	public class SectionSummary
	{ }
}
