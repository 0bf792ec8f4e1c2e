/*
 * Research is itself a List of ResearchEntry and adds no members of its own.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Research : List<ResearchEntry>
	{ }
}
