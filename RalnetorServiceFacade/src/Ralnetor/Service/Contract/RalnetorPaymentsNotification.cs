/*
 * Declares RalnetorPaymentsNotification with no members, and RalnetorPaymentsNotifications, a List
 * of it adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class RalnetorPaymentsNotifications : List<RalnetorPaymentsNotification>
	{ }

	public class RalnetorPaymentsNotification
	{ }
}
