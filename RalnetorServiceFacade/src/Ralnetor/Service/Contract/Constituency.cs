/*
 * Constituencies adds nothing to List of Constituency, which has an empty body.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Constituencies : List<Constituency>
	{ }

	public class Constituency
	{ }
}
