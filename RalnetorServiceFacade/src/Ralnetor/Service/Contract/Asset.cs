/*
 * Assets behaves exactly as List of Asset; Asset itself has an empty body.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Assets : List<Asset>
	{ }

	public class Asset
	{ }
}
