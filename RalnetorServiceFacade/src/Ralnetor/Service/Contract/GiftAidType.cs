/*
 * Declares GiftAidType and GiftAidTypeSummary with no members, plus GiftAidTypes and
 * GiftAidTypeSummaries as unextended List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class GiftAidTypes : List<GiftAidType>
	{ }

	public class GiftAidType
	{ }

	public class GiftAidTypeSummaries : List<GiftAidTypeSummary>
	{ }

	public class GiftAidTypeSummary
	{ }
}
