/*
 * State carries a settable int Id, a Description string and a Country held as an Entity;
 * StateSummary has no members; both get List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class States : List<State>
	{ }

	public class State
	{
		public int Id { get; set; }
		public string Description { get; set; }
		public Entity Country { get; set; }
	}

	public class StateSummaries : List<StateSummary>
	{ }

	public class StateSummary
	{ }
}
