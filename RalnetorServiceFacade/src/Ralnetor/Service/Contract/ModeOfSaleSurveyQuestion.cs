/*
 * Declares a memberless ModeOfSaleSurveyQuestion and ModeOfSaleSurveyQuestions, a collection
 * adding nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ModeOfSaleSurveyQuestions : List<ModeOfSaleSurveyQuestion>
	{ }

	public class ModeOfSaleSurveyQuestion
	{ }
}
