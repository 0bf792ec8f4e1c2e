/*
 * Addresses subclasses List of Address without additions, so it behaves exactly as that List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Addresses : List<Address>
	{ }

	public class Address
	{ }
}
