/*
 * Declares a memberless MembershipDetail and MembershipDetails, a collection adding nothing to
 * List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class MembershipDetails : List<MembershipDetail>
	{ }

	public class MembershipDetail
	{ }
}
