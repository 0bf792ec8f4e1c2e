/*
 * Serializable list type of control table entries, each carrying only an integer Id.
 */
using System;
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	[Serializable]
	public class ControlTableEntries : List<ControlTableEntry>
	{}

	[Serializable]
	public class ControlTableEntry
	{
		public int Id { get; set; }
	}
}
