/*
 * CartFlags is a class, not an enum, and declares no members.
 */
namespace Ralnetor.Service.Contract
{
	public class CartFlags
	{ }
}
