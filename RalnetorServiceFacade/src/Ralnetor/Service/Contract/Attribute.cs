/*
 * Inside Ralnetor.Service.Contract an unqualified Attribute binds to this empty class, not
 * System.Attribute.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Attributes : List<Attribute>
	{ }

	public class Attribute
	{ }
}
