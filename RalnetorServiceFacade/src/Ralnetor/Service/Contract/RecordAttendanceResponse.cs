/*
 * Bundles three outcomes of recording attendance: control table status, attendance counts and sub
 * line item status.
 */
using System;

namespace Ralnetor.Service.Contract
{
	[Serializable]
	public class RecordAttendanceResponse
	{
		public NscanControlStatus NscanControlStatus { get; set; }
		public AttendanceStatus AttendanceStatus { get; set; }
		public SubLineItemRecordStatus SubLineItemRecordStatus { get; set; }
	}
}
