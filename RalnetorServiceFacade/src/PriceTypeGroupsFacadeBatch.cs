using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
	/// <summary>A facade for performing batch requests (CRUD) on price type groups (ticket type groups)
	/// 
	/// See ReferenceData documentation for the complete data model that is exposed through this service
	/// 
	/// </summary>
	/// <remarks>
	/// <p>The <b>PriceTypeGroups</b> service provides methods to read, search, create, and update
	/// Ralnetor price type groups. The <b>priceTypeGroups</b> service extends the functionality
	/// supported by the ReferenceData service. See ReferenceData service documentation for additional details.
	/// </p>
	/// <seealso cref="Ralnetor.Service.Referencedata"/>
	/// </remarks>
	public class PriceTypeGroupsFacadeBatch
	{
		/// <summary>
		/// The client supplies only the base URL. Nothing is sent until the built Request runs in a
		/// batch.
		/// </summary>
		private IRestClient restClient;
		public PriceTypeGroupsFacadeBatch( IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///Return all price type groups (ticket type groups)
		///<para></para>
		///
		///
		///<para></para>
		///
		///
		///Accepts parameter(s): 
		///<para><paramref name=”filter”/> filter on read/read-write/all for the requested information</para>
		///
		///<para><paramref name=”maintenanceMode”/> true to display only data that is active in maintenance sets, otherwise false.</para>
		///
		///<para><paramref name=”queryParameters”/> Additional query string parameters  e.g. for pagination</para>
		///
		///<para></para>
		///
		///
		///Returns: <see cref="Ralnetor.Service.Contract.Request"/>
		///<para></para>
		///
		///
		///</summary>

		public Request GetAll( string filter ="readwrite", bool? maintenanceMode =false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Each Request starts with Id 0 and ContinueOnError false. ReturnTypeString is a
			// string literal that must stay in step with the contract type name.
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeGroups"};
			// GET requests have no content.
			request.Content = null;
		var q = new Dictionary<string, object>{{"filter", filter}, {"maintenanceMode", maintenanceMode}};
		// Repeating "filter" or "maintenanceMode" in queryParameters throws ArgumentException
		// here, while the request is being built.
		if (queryParameters != null) {q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);}
			// The base URL is read now and baked into an absolute URI, so changing it later does
			// not affect requests already built.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeGroups/" + QueryStringHelper.BuildQueryStrings(q);
			return request;
		}

		///<summary>
		///Returns a summary list of price type groups.  
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.Request"/>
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

		public Request GetSummaries( DependsOnRequests dependsOnRequests = null)
		{
			// Summaries name a different return type from GetAll, even though both are GETs.
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeGroupSummaries"};
			request.Content = null;
			// No filter is applied to summaries.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeGroups/Summary";
			return request;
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
		///Returns: <see cref="Ralnetor.Service.Contract.Request"/>
		///<para></para>
		///
		///
		///</summary>

		public Request Get( int id, string filter ="readwrite", bool? maintenanceMode =false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeGroup"};
			request.Content = null;
		// The fixed keys go first, and caller keys must not repeat them.
		var q = new Dictionary<string, object>{{"filter", filter}, {"maintenanceMode", maintenanceMode}};
		if (queryParameters != null) {q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);}
			// The id is followed directly by the query string, with nothing in between.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeGroups/{id}{QueryStringHelper.BuildQueryStrings(q)}";
			return request;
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
		///Returns: <see cref="Ralnetor.Service.Contract.Request"/>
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

		public Request Create( Ralnetor.Service.Contract.PriceTypeGroup data, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="POST", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeGroup"};
			// The data reference is stored as the body and serialized only when the batch runs.
			request.Content = data;
			// The collection path has no query, so no filter or maintenanceMode is sent on create.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeGroups/";
			return request;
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
		///Returns: <see cref="Ralnetor.Service.Contract.Request"/>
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

		public Request Update( int id, Ralnetor.Service.Contract.PriceTypeGroup data, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="PUT", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeGroup"};
			// The PUT body is the given data object, sent to the id path.
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeGroups/{id}";
			return request;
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
		///Returns: <see cref="Ralnetor.Service.Contract.Request"/>
		///<para></para>
		///
		///
		///</summary>

		public Request Delete( int id, DependsOnRequests dependsOnRequests = null)
		{
			// Deletes expect no body back, so NoResponse is named as the return type.
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="DELETE", ReturnTypeString="Ralnetor.Service.Contract.NoResponse"};
			request.Content = null;
			// There is no query string, although this path matches Get's.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeGroups/{id}";
			return request;
		}
	}
}
