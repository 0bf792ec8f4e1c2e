/*
 * ContactPermissions adds nothing to List of ContactPermission, which declares no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ContactPermissions : List<ContactPermission>
	{ }

	public class ContactPermission
	{ }
}
