/*
 * Contributions adds nothing to List of Contribution, which declares no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Contributions : List<Contribution>
	{ }

	public class Contribution
	{ }
}
