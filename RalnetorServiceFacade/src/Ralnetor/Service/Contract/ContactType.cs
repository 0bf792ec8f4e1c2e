/*
 * ContactType and ContactTypeSummary declare no members; ContactTypes and ContactTypeSummaries
 * subclass List unchanged.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ContactTypes : List<ContactType>
	{ }

	public class ContactType
	{ }

	public class ContactTypeSummaries : List<ContactTypeSummary>
	{ }

	public class ContactTypeSummary
	{ }
}
