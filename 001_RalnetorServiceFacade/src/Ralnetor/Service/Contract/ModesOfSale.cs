namespace Ralnetor.Service.Contract
{
	public class ModesOfSale
	{ }
}
