/*
 * Declares Philanthropy as a List of PhilanthropyEntry with no members of its own.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Philanthropy : List<PhilanthropyEntry>
	{ }
}
