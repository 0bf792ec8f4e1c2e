/*
 * DesignationCodes and DesignationCodeSummaries wrap List unchanged; DesignationCode and
 * DesignationCodeSummary declare no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class DesignationCodes : List<DesignationCode>
	{ }

	public class DesignationCode
	{ }

	public class DesignationCodeSummaries : List<DesignationCodeSummary>
	{ }

	public class DesignationCodeSummary
	{ }
}
