/*
 * Composer and ComposerSummary declare no members; Composers and ComposerSummaries subclass List
 * unchanged.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Composers : List<Composer>
	{ }

	public class Composer
	{ }

	public class ComposerSummaries : List<ComposerSummary>
	{ }

	public class ComposerSummary
	{ }
}
