/*
 * Declares a memberless ParameterOption and ParameterOptions, a collection adding nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ParameterOptions : List<ParameterOption>
	{ }

	public class ParameterOption
	{ }
}
