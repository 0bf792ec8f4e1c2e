using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace Ralnetor.Service.Facade
{
	/// <summary>A facade for reading, creating, and updating price type groups
	/// 
	/// See ReferenceData documentation for the complete data model that is exposed through this service
	/// 
	/// </summary>
	/// <remarks>
	/// <p>The <b>PriceTypeGroups</b> service provides methods to read, search, create, and update
	/// Ralnetor price type groups. The <b>PriceTypeGroups</b> service extends the functionality
	/// supported by the ReferenceData service. See ReferenceData service documentation for additional details.
	/// </p>
	/// <seealso cref="Ralnetor.Service.Referencedata"/>
	/// </remarks>
	public class PriceTypeGroupsFacade
	{
		/// <summary>
		/// The client is held for the facade's lifetime, and every path is built relative to it.
		/// </summary>
		private IRestClient restClient;
		public PriceTypeGroupsFacade( IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///Return all price type groups (ticket type groups)
		///<para></para>
		///
		///
		///<para></para>
		///Accepts parameter(s): 
		///<para><paramref name=”filter”/> filter on read/read-write/all for the requested information</para>
		///
		///<para><paramref name=”maintenanceMode”/> true to display only data that is active in maintenance sets, otherwise false.</para>
		///
		///<para><paramref name=”queryParameters”/> Additional query string parameters  e.g. for pagination</para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeGroups"/>
		///<para></para>
		///
		///
		///</summary>

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeGroups>> GetAll( string filter ="readwrite", bool? maintenanceMode =false, Dictionary<string, object> queryParameters = null)
		{
			// Both filter and maintenanceMode are always sent, with defaults of "readwrite" and
			// false. A null filter is still added as an entry.
			var parameters = new Dictionary<string, object>{{"filter", filter}, {"maintenanceMode", maintenanceMode}};
			// If queryParameters repeats "filter" or "maintenanceMode", ToDictionary throws
			// ArgumentException rather than letting the caller's value win.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The trailing slash stays, and the query string follows it directly.
			var uri = "ReferenceData/PriceTypeGroups/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PriceTypeGroups>();
		}

		///<summary>
		///Returns a summary list of price type groups.  
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeGroupSummaries"/>
		///<para></para>
		///
		///
		///<para></para>
		///Example summaries request XML:
		///<para></para>
		///<code>
		///<?xml version="1.0" encoding="UTF-8" standalone="yes"?>
		///</code>
		///
		///</summary>

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeGroupSummaries>> GetSummaries()
		{
			var uri = "ReferenceData/PriceTypeGroups/Summary";
			// No filter or maintenanceMode is sent for summaries.
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PriceTypeGroupSummaries>();
		}

		///<summary>
		///Get price type group with specified system id
		///<para></para>
		///
		///
		///<para></para>
		///
		///
		///Accepts parameter(s): 
		///<para><paramref name=”id”/> Unique id</para>
		///
		///<para><paramref name=”filter”/> filter on read/read-write/all for the requested information</para>
		///
		///<para><paramref name=”maintenanceMode”/> true to display only data that is active in maintenance sets, otherwise false.</para>
		///
		///<para><paramref name=”queryParameters”/> Additional query string parameters  </para>
		///
		///<para></para>
		///
		///
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeGroup"/>
		///<para></para>
		///
		///
		///</summary>

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeGroup>> Get( int id, string filter ="readwrite", bool? maintenanceMode =false, Dictionary<string, object> queryParameters = null)
		{
			// The same two fixed keys are used as in GetAll, so the same duplicate-key rule
			// applies.
			var parameters = new Dictionary<string, object>{{"filter", filter}, {"maintenanceMode", maintenanceMode}};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The id is placed in the path unchecked, followed directly by the query string.
			var uri = $"ReferenceData/PriceTypeGroups/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PriceTypeGroup>();
		}

		///<summary>
		///Create the given price type group
		///<para></para>
		///The web services will failover to the default system credential settings if you do not
		///specify authentication (i.e. user name, password, and domain) on each service call.
		///<para></para>
		///
		///
		///<para></para>
		///
		///
		///Accepts parameter(s): 
		///<para><paramref name=”data”/> PriceTypeGroup data</para>
		///
		///<para></para>
		///
		///
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeGroup"/>
		///<para></para>
		///
		///
		///<para></para>
		///Example new price type group request XML:
		///<para></para>
		///<code>
		///<?xml version="1.0" encoding="UTF-8" standalone="yes"?>
		///</code>
		///
		///</summary>

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeGroup>> Create( Ralnetor.Service.Contract.PriceTypeGroup data)
		{
			// Create posts to the collection path with no query parameters, so no filter is
			// applied.
			var uri = $"ReferenceData/PriceTypeGroups/";
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PriceTypeGroup, Ralnetor.Service.Contract.PriceTypeGroup>(data);
		}

		///<summary>
		///Update the given price type group
		///<para></para>
		///The web services will failover to the default system credential settings if you do not
		///specify authentication (i.e. user name, password, and domain) on each service call.
		///<para></para>
		///
		///
		///<para></para>
		///
		///
		///Accepts parameter(s): 
		///<para><paramref name=”id”/> Internal key</para>
		///
		///<para><paramref name=”data”/> PriceTypeGroup data</para>
		///
		///<para></para>
		///
		///
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeGroup"/>
		///<para></para>
		///
		///
		///<para></para>
		///Example update price type group request XML:
		///<para></para>
		///<code>
		///<?xml version="1.0" encoding="UTF-8" standalone="yes"?>
		///</code>
		///
		///</summary>

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeGroup>> Update( int id, Ralnetor.Service.Contract.PriceTypeGroup data)
		{
			var uri = $"ReferenceData/PriceTypeGroups/{id}";
			// Update is a PUT to the id path, and the same entity type is returned.
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.PriceTypeGroup, Ralnetor.Service.Contract.PriceTypeGroup>(data);
		}

		///<summary>
		///Delete price type group given a system Id
		///<para></para>
		///
		///
		///<para></para>
		///
		///
		///Accepts parameter(s): 
		///<para><paramref name=”id”/> id</para>
		///
		///<para></para>
		///
		///
		///Returns: <see cref="Ralnetor.Service.Contract.NoResponse"/>
		///<para></para>
		///
		///
		///</summary>

		public async Task<RestResponse<NoResponse>> Delete( int id)
		{
			var uri = $"ReferenceData/PriceTypeGroups/{id}";
			// Delete uses the id path with no query and returns NoResponse.
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
