/*
 * Constituent carries a single DisplayName string; Constituents is a List of it with no additions.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Constituents : List<Constituent>
	{ }

	public class Constituent
	{
		public string DisplayName { get; set; }
	}
}
