/*
 * EmailProfile and EmailProfileSummary declare no members; their plural classes subclass List
 * unchanged.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class EmailProfiles : List<EmailProfile>
	{ }

	public class EmailProfile
	{ }

	public class EmailProfileSummaries : List<EmailProfileSummary>
	{ }

	public class EmailProfileSummary
	{ }
}
