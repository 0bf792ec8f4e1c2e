/*
 * ElectronicAddresses subclasses List of ElectronicAddress unchanged; ElectronicAddress declares
 * no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ElectronicAddresses : List<ElectronicAddress>
	{ }

	public class ElectronicAddress
	{ }
}
