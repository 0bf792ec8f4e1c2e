/*
 * ApplicationObjects adds nothing to List of ApplicationObject, which itself declares no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ApplicationObjects : List<ApplicationObject>
	{ }

	public class ApplicationObject
	{ }
}
