/*
 * CriterionOperator and CriterionOperatorSummary are classes, not enums, with no members; their
 * plural classes subclass List unchanged.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class CriterionOperators : List<CriterionOperator>
	{ }

	public class CriterionOperator
	{ }

	public class CriterionOperatorSummaries : List<CriterionOperatorSummary>
	{ }

	public class CriterionOperatorSummary
	{ }
}
