/*
 * Batches subclasses List of Batch without additions; Batch declares no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Batches : List<Batch>
	{ }

	public class Batch
	{ }
}
