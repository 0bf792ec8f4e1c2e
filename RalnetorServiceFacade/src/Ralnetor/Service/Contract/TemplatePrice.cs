/*
 * Declares TemplatePrice with no members, and TemplatePrices, a List of it that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class TemplatePrices : List<TemplatePrice>
	{ }

	public class TemplatePrice
	{ }
}
