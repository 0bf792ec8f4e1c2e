/*
 * Declares a memberless NotificationEvent and NotificationEvents, a collection adding nothing to
 * List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class NotificationEvents : List<NotificationEvent>
	{ }

	public class NotificationEvent
	{ }
}
