/*
 * Declares a memberless Interest and Interests, a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Interests : List<Interest>
	{ }

	public class Interest
	{ }
}
