/*
 * ConstituentContributions behaves exactly as List of ConstituentContribution, an empty class.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ConstituentContributions : List<ConstituentContribution>
	{ }

	public class ConstituentContribution
	{ }
}
