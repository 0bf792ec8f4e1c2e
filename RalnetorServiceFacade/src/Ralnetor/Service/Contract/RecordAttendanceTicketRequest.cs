/*
 * Input for recording attendance on one ticket; only TicketNo is marked required, while ProfileId
 * and OverrideDoorsOpen are optional.
 */
using System;

namespace Ralnetor.Service.Contract
{
	[Serializable]
	public class RecordAttendanceTicketRequest
	{
		[Documentation(Required = false)]
		public int ProfileId { get; set; }

		[Documentation(Required = true)]
		public int TicketNo { get; set; }

		[Documentation(Required = false)]
		public bool OverrideDoorsOpen { get; set; }
	}
}
