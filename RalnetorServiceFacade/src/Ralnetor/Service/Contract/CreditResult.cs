/*
 * CreditResults subclasses List of CreditResult unchanged; CreditResult declares no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class CreditResults : List<CreditResult>
	{ }

	public class CreditResult
	{ }
}
