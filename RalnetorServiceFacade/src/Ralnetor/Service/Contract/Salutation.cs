/*
 * Declares Salutation with no members, and Salutations, a List of Salutation that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Salutations : List<Salutation>
	{ }

	public class Salutation
	{ }
}
