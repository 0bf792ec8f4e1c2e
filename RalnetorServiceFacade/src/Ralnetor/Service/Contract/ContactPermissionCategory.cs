/*
 * ContactPermissionCategory and ContactPermissionCategorySummary are empty classes;
 * ContactPermissionCategories and ContactPermissionCategorySummaries subclass List purely to name
 * collections.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ContactPermissionCategories : List<ContactPermissionCategory>
	{ }

	public class ContactPermissionCategory
	{ }

	public class ContactPermissionCategorySummaries : List<ContactPermissionCategorySummary>
	{ }

	public class ContactPermissionCategorySummary
	{ }
}
