/*
 * Declares a memberless GiftAidDeclaration and GiftAidDeclarations, a collection adding nothing to
 * List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class GiftAidDeclarations : List<GiftAidDeclaration>
	{ }

	public class GiftAidDeclaration
	{ }
}
