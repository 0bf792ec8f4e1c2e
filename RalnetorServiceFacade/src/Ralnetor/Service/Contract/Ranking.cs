/*
 * Declares Ranking with no members, and Rankings, a List of Ranking that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Rankings : List<Ranking>
	{ }

	public class Ranking
	{ }
}
