/*
 * Declares a memberless Phone and Phones, a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Phones : List<Phone>
	{ }

	public class Phone
	{ }
}
