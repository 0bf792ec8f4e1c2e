/*
 * Declares Title and TitleSummary with no members, each with a List subclass.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Titles : List<Title>
	{ }

	public class Title
	{ }

	public class TitleSummaries : List<TitleSummary>
	{ }

	public class TitleSummary
	{ }
}
