/*
 * Cart and CartSummary are two empty classes, with no collection type declared alongside.
 */
namespace Ralnetor.Service.Contract
{
	public class Cart
	{ }

	public class CartSummary
	{ }
}
