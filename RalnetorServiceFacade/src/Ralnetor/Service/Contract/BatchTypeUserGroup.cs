/*
 * BatchTypeUserGroups adds nothing to List of BatchTypeUserGroup, which has an empty body.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class BatchTypeUserGroups : List<BatchTypeUserGroup>
	{ }

	public class BatchTypeUserGroup
	{ }
}
