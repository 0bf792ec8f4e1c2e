/*
 * Declares ResearchEntry, the memberless element type that the Research list holds.
 */
namespace Ralnetor.Service.Contract
{
	public class ResearchEntry
	{ }
}
