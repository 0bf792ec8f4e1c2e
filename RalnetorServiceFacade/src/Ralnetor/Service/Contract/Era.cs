/*
 * Era and EraSummary are empty; Eras and EraSummaries subclass List without additions.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Eras : List<Era>
	{ }

	public class Era
	{ }

	public class EraSummaries : List<EraSummary>
	{ }

	public class EraSummary
	{ }
}
