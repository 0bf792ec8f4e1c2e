/*
 * Declares ModesOfSale, a List of ModeOfSale that adds no members of its own.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ModesOfSale : List<ModeOfSale>
	{ }
}
