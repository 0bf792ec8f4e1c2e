/*
 * Declares TemplateCategory and TemplateCategorySummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class TemplateCategories : List<TemplateCategory>
	{ }

	public class TemplateCategory
	{ }

	public class TemplateCategorySummaries : List<TemplateCategorySummary>
	{ }

	public class TemplateCategorySummary
	{ }
}
