/*
 * AppScreenText and AppScreenTextSummary are empty; their plural classes subclass List to give
 * collections named types.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class AppScreenTexts : List<AppScreenText>
	{ }

	public class AppScreenText
	{ }

	public class AppScreenTextSummaries : List<AppScreenTextSummary>
	{ }

	public class AppScreenTextSummary
	{ }
}
