namespace Ralnetor.Service.Contract
{
	public class Philanthropy
	{ }
}
