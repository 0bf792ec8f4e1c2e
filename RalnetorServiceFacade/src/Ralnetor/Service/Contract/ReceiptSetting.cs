/*
 * Declares ReceiptSetting and ReceiptSettingSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ReceiptSettings : List<ReceiptSetting>
	{ }

	public class ReceiptSetting
	{ }

	public class ReceiptSettingSummaries : List<ReceiptSettingSummary>
	{ }

	public class ReceiptSettingSummary
	{ }
}
