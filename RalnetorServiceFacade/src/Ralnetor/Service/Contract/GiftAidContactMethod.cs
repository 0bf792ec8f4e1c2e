/*
 * Declares GiftAidContactMethod and GiftAidContactMethodSummary with no members, each with a
 * collection type that only inherits List behaviour.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class GiftAidContactMethods : List<GiftAidContactMethod>
	{ }

	public class GiftAidContactMethod
	{ }

	public class GiftAidContactMethodSummaries : List<GiftAidContactMethodSummary>
	{ }

	public class GiftAidContactMethodSummary
	{ }
}
