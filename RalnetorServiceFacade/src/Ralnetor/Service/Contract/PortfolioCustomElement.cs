/*
 * Declares PortfolioCustomElement and PortfolioCustomElementSummary with no members, plus
 * PortfolioCustomElements and PortfolioCustomElementSummaries as unextended List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PortfolioCustomElements : List<PortfolioCustomElement>
	{ }

	public class PortfolioCustomElement
	{ }

	public class PortfolioCustomElementSummaries : List<PortfolioCustomElementSummary>
	{ }

	public class PortfolioCustomElementSummary
	{ }
}
