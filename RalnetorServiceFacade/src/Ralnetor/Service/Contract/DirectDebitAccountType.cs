/*
 * DirectDebitAccountType and DirectDebitAccountTypeSummary are empty classes;
 * DirectDebitAccountTypes and DirectDebitAccountTypeSummaries subclass List purely to name
 * collections.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class DirectDebitAccountTypes : List<DirectDebitAccountType>
	{ }

	public class DirectDebitAccountType
	{ }

	public class DirectDebitAccountTypeSummaries : List<DirectDebitAccountTypeSummary>
	{ }

	public class DirectDebitAccountTypeSummary
	{ }
}
