/*
 * Declares TicketHistory with no members, and TicketHistories, a List of it that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class TicketHistories : List<TicketHistory>
	{ }

	public class TicketHistory
	{ }
}
