/*
 * ElectronicAddressType and ElectronicAddressTypeSummary are empty classes; ElectronicAddressTypes
 * and ElectronicAddressTypeSummaries subclass List purely to name collections.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ElectronicAddressTypes : List<ElectronicAddressType>
	{ }

	public class ElectronicAddressType
	{ }

	public class ElectronicAddressTypeSummaries : List<ElectronicAddressTypeSummary>
	{ }

	public class ElectronicAddressTypeSummary
	{ }
}
