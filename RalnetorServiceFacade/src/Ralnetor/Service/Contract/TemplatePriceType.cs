/*
 * Declares TemplatePriceType with no members, and TemplatePriceTypes, a List of it that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class TemplatePriceTypes : List<TemplatePriceType>
	{ }

	public class TemplatePriceType
	{ }
}
