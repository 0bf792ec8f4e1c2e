/*
 * Declares Template and TemplateSummary with no members, each paired with a List subclass adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Templates : List<Template>
	{ }

	public class Template
	{ }

	public class TemplateSummaries : List<TemplateSummary>
	{ }

	public class TemplateSummary
	{ }
}
