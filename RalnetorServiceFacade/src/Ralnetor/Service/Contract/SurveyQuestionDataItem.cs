/*
 * Declares SurveyQuestionDataItem with no members, and SurveyQuestionDataItems, a List of it that
 * adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SurveyQuestionDataItems : List<SurveyQuestionDataItem>
	{ }

	public class SurveyQuestionDataItem
	{ }
}
