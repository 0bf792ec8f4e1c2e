/*
 * ContactPointPurpose and ContactPointPurposeSummary are empty; ContactPointPurposes and
 * ContactPointPurposeSummaries subclass List without additions.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ContactPointPurposes : List<ContactPointPurpose>
	{ }

	public class ContactPointPurpose
	{ }

	public class ContactPointPurposeSummaries : List<ContactPointPurposeSummary>
	{ }

	public class ContactPointPurposeSummary
	{ }
}
