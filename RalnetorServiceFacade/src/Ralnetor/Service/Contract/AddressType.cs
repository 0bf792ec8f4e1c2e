/*
 * Only AddressType carries data, one Description string; AddressTypeSummary is empty and both List
 * subclasses add nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class AddressTypes : List<AddressType>
	{ }

	public class AddressType
	{
		public string Description { get; set; }
	}

	public class AddressTypeSummaries : List<AddressTypeSummary>
	{ }

	public class AddressTypeSummary
	{ }
}
