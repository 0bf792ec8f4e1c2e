/*
 * Declares MailIndicator and MailIndicatorSummary without members, and MailIndicators and
 * MailIndicatorSummaries as List subclasses that add nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class MailIndicators : List<MailIndicator>
	{ }

	public class MailIndicator
	{ }

	public class MailIndicatorSummaries : List<MailIndicatorSummary>
	{ }

	public class MailIndicatorSummary
	{ }
}
