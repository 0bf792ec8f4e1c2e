/*
 * Declares SurveyQuestion and SurveyQuestionSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SurveyQuestions : List<SurveyQuestion>
	{ }

	public class SurveyQuestion
	{ }

	public class SurveyQuestionSummaries : List<SurveyQuestionSummary>
	{ }

	public class SurveyQuestionSummary
	{ }
}
