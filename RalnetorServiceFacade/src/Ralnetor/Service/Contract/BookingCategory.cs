/*
 * BookingCategories and BookingCategorySummaries inherit List unchanged to name collections of two
 * empty classes.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class BookingCategories : List<BookingCategory>
	{ }

	public class BookingCategory
	{ }

	public class BookingCategorySummaries : List<BookingCategorySummary>
	{ }

	public class BookingCategorySummary
	{ }
}
