/*
 * ApplyDiscountRequest is an empty contract class with no properties or methods.
 */
namespace Ralnetor.Service.Contract
{
	public class ApplyDiscountRequest
	{ }
}
