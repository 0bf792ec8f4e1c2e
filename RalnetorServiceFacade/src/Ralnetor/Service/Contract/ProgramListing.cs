/*
 * Declares ProgramListing with no members, and ProgramListings, a List of ProgramListing that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ProgramListings : List<ProgramListing>
	{ }

	public class ProgramListing
	{ }
}
