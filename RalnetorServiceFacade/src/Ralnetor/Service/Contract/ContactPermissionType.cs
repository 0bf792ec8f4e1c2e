/*
 * ContactPermissionType and its summary declare no members; ContactPermissionTypes and
 * ContactPermissionTypeSummaries inherit List without any additions.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ContactPermissionTypes : List<ContactPermissionType>
	{ }

	public class ContactPermissionType
	{ }

	public class ContactPermissionTypeSummaries : List<ContactPermissionTypeSummary>
	{ }

	public class ContactPermissionTypeSummary
	{ }
}
