/*
 * Pairs a sub line item Id and a ticket number with an Updated flag and FailureReason text.
 */
using System;

namespace Ralnetor.Service.Contract
{
	[Serializable]
	public class SubLineItemRecordStatus
	{
		public int SubLineItemId { get; set; }

		public int TicketNo { get; set; }

		public bool Updated { get; set; }

		public string FailureReason { get; set; }
	}
}
