/*
 * Holds attendance counts split into adult, child and other, alongside an Updated flag and
 * FailureReason text.
 */
using System;

namespace Ralnetor.Service.Contract
{
	[Serializable]
	public class AttendanceStatus
	{
		public int Id { get; set; }

		public int TotalCount { get; set; }

		public int AdultCount { get; set; }

		public int ChildCount { get; set; }

		public int OtherCount { get; set; }

		public bool Updated { get; set; }

		public string FailureReason { get; set; }
	}
}
