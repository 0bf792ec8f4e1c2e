/*
 * ContactPointPurposeMaps subclasses List of ContactPointPurposeMap unchanged; the item class is
 * empty.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ContactPointPurposeMaps : List<ContactPointPurposeMap>
	{ }

	public class ContactPointPurposeMap
	{ }
}
