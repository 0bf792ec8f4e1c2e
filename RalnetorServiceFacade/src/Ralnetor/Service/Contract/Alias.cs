/*
 * Alias holds a nullable Id, a Constituent of type Entity, first and last alias names, and an
 * AliasTypeSummary.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Aliases : List<Alias>
	{ }

	public class Alias
	{
		/// <summary>
		/// Unlike Entity's non-nullable Id, this Id can be null, so an unset value reads as null
		/// rather than zero.
		/// </summary>
		public int? Id { get; set; }
		public Entity Constituent { get; set; }
		public string AliasFirstName { get; set; }
		public string AliasLastName { get; set; }
		public AliasTypeSummary AliasType { get; set; }
	}
}
