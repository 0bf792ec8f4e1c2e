/*
 * Design and DesignSummary are empty; Designs and DesignSummaries subclass List without additions.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Designs : List<Design>
	{ }

	public class Design
	{ }

	public class DesignSummaries : List<DesignSummary>
	{ }

	public class DesignSummary
	{ }
}
