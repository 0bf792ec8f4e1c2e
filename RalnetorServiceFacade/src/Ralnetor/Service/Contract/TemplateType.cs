/*
 * Declares TemplateType and TemplateTypeSummary with no members, each paired with a List subclass
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class TemplateTypes : List<TemplateType>
	{ }

	public class TemplateType
	{ }

	public class TemplateTypeSummaries : List<TemplateTypeSummary>
	{ }

	public class TemplateTypeSummary
	{ }
}
