/*
 * Declares GiftAidDocumentStatus and GiftAidDocumentStatusSummary with no members, and
 * GiftAidDocumentStatuses and GiftAidDocumentStatusSummaries as List subclasses holding them.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class GiftAidDocumentStatuses : List<GiftAidDocumentStatus>
	{ }

	public class GiftAidDocumentStatus
	{ }

	public class GiftAidDocumentStatusSummaries : List<GiftAidDocumentStatusSummary>
	{ }

	public class GiftAidDocumentStatusSummary
	{ }
}
