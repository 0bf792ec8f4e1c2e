/*
 * Artists subclasses List of Artist without additions; Artist declares no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Artists : List<Artist>
	{ }

	public class Artist
	{ }
}
