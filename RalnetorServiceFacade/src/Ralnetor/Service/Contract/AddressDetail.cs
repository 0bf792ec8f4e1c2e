/*
 * AddressDetails adds nothing to List of AddressDetail; AddressDetail itself declares no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class AddressDetails : List<AddressDetail>
	{ }

	public class AddressDetail
	{ }
}
