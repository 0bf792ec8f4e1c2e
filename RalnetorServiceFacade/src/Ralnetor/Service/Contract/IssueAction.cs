/*
 * Declares a memberless IssueAction and IssueActions, a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class IssueActions : List<IssueAction>
	{ }

	public class IssueAction
	{ }
}
