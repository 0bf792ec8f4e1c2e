/*
 * Booking and BookingSummary are two empty classes, with no collection type declared alongside.
 */
namespace Ralnetor.Service.Contract
{
	public class Booking
	{ }

	public class BookingSummary
	{ }
}
