/*
 * AuditEntryDetails behaves as List of AuditEntryDetail, which itself declares no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class AuditEntryDetails : List<AuditEntryDetail>
	{ }

	public class AuditEntryDetail
	{ }
}
