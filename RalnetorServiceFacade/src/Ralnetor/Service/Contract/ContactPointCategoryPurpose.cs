/*
 * ContactPointCategoryPurpose and ContactPointCategoryPurposeSummary declare no members; their
 * plural classes inherit List unchanged purely to give collections named types.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ContactPointCategoryPurposes : List<ContactPointCategoryPurpose>
	{ }

	public class ContactPointCategoryPurpose
	{ }

	public class ContactPointCategoryPurposeSummaries : List<ContactPointCategoryPurposeSummary>
	{ }

	public class ContactPointCategoryPurposeSummary
	{ }
}
