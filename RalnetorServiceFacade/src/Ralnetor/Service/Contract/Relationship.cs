/*
 * Declares Relationship with no members, and Relationships, a List of Relationship that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Relationships : List<Relationship>
	{ }

	public class Relationship
	{ }
}
