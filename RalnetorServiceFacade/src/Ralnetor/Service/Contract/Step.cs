/*
 * Declares Step with no members, and Steps, a List of Step that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Steps : List<Step>
	{ }

	public class Step
	{ }
}
