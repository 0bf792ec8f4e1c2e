/*
 * Declares a memberless Lane and Lanes, a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Lanes : List<Lane>
	{ }

	public class Lane
	{ }
}
