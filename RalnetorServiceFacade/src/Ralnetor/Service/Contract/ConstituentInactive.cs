/*
 * ConstituentInactive and ConstituentInactiveSummary declare no members; ConstituentInactives and
 * ConstituentInactiveSummaries subclass List without additions.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ConstituentInactives : List<ConstituentInactive>
	{ }

	public class ConstituentInactive
	{ }

	public class ConstituentInactiveSummaries : List<ConstituentInactiveSummary>
	{ }

	public class ConstituentInactiveSummary
	{ }
}
