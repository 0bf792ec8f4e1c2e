/*
 * Color and ColorSummary are empty; Colors and ColorSummaries subclass List without additions.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Colors : List<Color>
	{ }

	public class Color
	{ }

	public class ColorSummaries : List<ColorSummary>
	{ }

	public class ColorSummary
	{ }
}
