/*
 * Affiliations is a List of Affiliation with no additions; Affiliation declares no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Affiliations : List<Affiliation>
	{ }

	public class Affiliation
	{ }
}
