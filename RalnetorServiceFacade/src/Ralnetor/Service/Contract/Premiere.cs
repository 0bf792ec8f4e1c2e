/*
 * Declares Premiere and PremiereSummary without members, plus Premieres and PremiereSummaries as
 * plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Premieres : List<Premiere>
	{ }

	public class Premiere
	{ }

	public class PremiereSummaries : List<PremiereSummary>
	{ }

	public class PremiereSummary
	{ }
}
