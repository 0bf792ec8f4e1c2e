/*
 * Declares TicketElement with no members, and TicketElements, a List of it that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class TicketElements : List<TicketElement>
	{ }

	public class TicketElement
	{ }
}
