/*
 * Declares SurveyResponse with no members, and SurveyResponses, a List of it that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SurveyResponses : List<SurveyResponse>
	{ }

	public class SurveyResponse
	{ }
}
