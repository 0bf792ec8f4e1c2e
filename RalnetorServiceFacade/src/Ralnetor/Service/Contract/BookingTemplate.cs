/*
 * BookingTemplate and BookingTemplateSummary are empty; only the summary gets a named List
 * subclass.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class BookingTemplate
	{ }

	public class BookingTemplateSummaries : List<BookingTemplateSummary>
	{ }

	public class BookingTemplateSummary
	{ }
}
