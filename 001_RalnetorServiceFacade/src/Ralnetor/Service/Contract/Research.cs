namespace Ralnetor.Service.Contract
{
	public class Research
	{ }
}
