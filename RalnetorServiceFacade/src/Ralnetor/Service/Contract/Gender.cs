/*
 * Declares Gender and GenderSummary without members, and Genders and GenderSummaries as List
 * subclasses that add nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Genders : List<Gender>
	{ }

	public class Gender
	{ }

	public class GenderSummaries : List<GenderSummary>
	{ }

	public class GenderSummary
	{ }
}
