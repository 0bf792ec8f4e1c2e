/*
 * Groups control table entries with an Updated flag and a FailureReason text.
 */
using System;

namespace Ralnetor.Service.Contract
{
	[Serializable]
	public class NscanControlStatus
	{
		public ControlTableEntries NscanControlTableEntries { get; set; }
		public bool Updated { get; set; }
		public string FailureReason { get; set; }

	}
}
