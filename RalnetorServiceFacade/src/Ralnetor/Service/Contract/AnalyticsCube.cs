/*
 * AnalyticsCubes subclasses List of AnalyticsCube unchanged; AnalyticsCube declares no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class AnalyticsCubes : List<AnalyticsCube>
	{ }

	public class AnalyticsCube
	{ }
}
