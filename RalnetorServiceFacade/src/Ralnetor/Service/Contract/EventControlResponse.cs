/*
 * Pairs a set of event control records with a start and an end date.
 */
using System;

namespace Ralnetor.Service.Contract
{
	[Serializable]
	public class EventControlResponse
	{
		public EventControls EventControlSet { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
	}
}
