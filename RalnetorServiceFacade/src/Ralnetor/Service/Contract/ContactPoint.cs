/*
 * ContactPoints behaves exactly as List of ContactPoint, a class with no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ContactPoints : List<ContactPoint>
	{ }

	public class ContactPoint
	{ }
}
