/*
 * ControlGroupDivisions behaves exactly as List of ControlGroupDivision, an empty class.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ControlGroupDivisions : List<ControlGroupDivision>
	{ }

	public class ControlGroupDivision
	{ }
}
