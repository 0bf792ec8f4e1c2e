/*
 * Entity holds only an int Id, which reads as zero until assigned.
 */
namespace Ralnetor.Service.Contract
{
	public class Entity
	{
		public int Id { get; set; }
	}
}
