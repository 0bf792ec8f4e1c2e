/*
 * ConnectionStatuses subclasses List of ConnectionStatus unchanged; ConnectionStatus declares no
 * members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ConnectionStatuses : List<ConnectionStatus>
	{ }

	public class ConnectionStatus
	{ }
}
