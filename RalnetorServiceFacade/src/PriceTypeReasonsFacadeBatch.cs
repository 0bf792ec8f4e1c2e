using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
	/// <summary>A facade for performing batch requests (CRUD) on price type reasons
	/// 
	/// See ReferenceData documentation for the complete data model that is exposed through this service
	/// 
	/// </summary>
	/// <remarks>
	/// <p>The <b>PriceTypeReasons</b> service provides methods to read, search, create, and update
	/// Ralnetor price type reasons. The <b>priceTypeReasons</b> service extends the functionality
	/// supported by the ReferenceData service. See ReferenceData service documentation for additional details.
	/// </p>
	/// <seealso cref="Ralnetor.Service.Referencedata"/>
	/// </remarks>
	public class PriceTypeReasonsFacadeBatch
	{
		/// <summary>
		/// The client supplies only the base URL. These methods build requests without sending
		/// them.
		/// </summary>
		private IRestClient restClient;
		public PriceTypeReasonsFacadeBatch( IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///Return all price type reasons
		///<para></para>
		///
		///
		///<para></para>
		///Accepts parameter(s): 
		///<para><paramref name=”maintenanceMode”/> true to display only data that is active in maintenance sets, otherwise false.</para>
		///
		///<para><paramref name=”queryParameters”/> Additional query string parameters  e.g. for pagination</para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.Request"/>
		///<para></para>
		///
		///
		///</summary>

		public Request GetAll( bool? maintenanceMode =false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Id 0 and ContinueOnError false are the starting values and can be changed on the
			// returned object. ReturnTypeString must track the contract type name by hand.
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeReasons"};
			// GET requests carry no body.
			request.Content = null;
		var q = new Dictionary<string, object>{{"maintenanceMode", maintenanceMode}};
		// A duplicate "maintenanceMode" key throws ArgumentException when the request is built.
		if (queryParameters != null) {q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);}
			// The base URL is captured now into an absolute URI, so a later change to the client
			// does not alter this request.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeReasons/" + QueryStringHelper.BuildQueryStrings(q);
			return request;
		}

		///<summary>
		///Returns a summary list of price type reasons.  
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
			// The return type is the summaries contract, not the list type.
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeReasonSummaries"};
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeReasons/Summary";
			return request;
		}

		///<summary>
		///Get price type reason with specified system id
		///<para></para>
		///
		///
		///<para></para>
		///Accepts parameter(s): 
		///<para><paramref name=”id”/> Unique id</para>
		///
		///<para><paramref name=”maintenanceMode”/> true to display only data that is active in maintenance sets, otherwise false.</para>
		///
		///<para><paramref name=”queryParameters”/> Additional query string parameters  </para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.Request"/>
		///<para></para>
		///
		///
		///</summary>

		public Request Get( int id, bool? maintenanceMode =false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeReason"};
			request.Content = null;
		var q = new Dictionary<string, object>{{"maintenanceMode", maintenanceMode}};
		if (queryParameters != null) {q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);}
			// The id is unchecked in the path, and the query string follows it directly.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeReasons/{id}{QueryStringHelper.BuildQueryStrings(q)}";
			return request;
		}

		///<summary>
		///Create the given price type reason
		///<para></para>
		///The web services will failover to the default system credential settings if you do not
		///specify authentication (i.e. user name, password, and domain) on each service call.
		///<para></para>
		///
		///
		///<para></para>
		///Accepts parameter(s): 
		///<para><paramref name=”data”/> PriceTypeReason data</para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.Request"/>
		///<para></para>
		///
		///
		///<para></para>
		///Example new price type reason request XML:
		///<para></para>
		///<code>
		///<?xml version="1.0" encoding="UTF-8" standalone="yes"?>
		///</code>
		///
		///</summary>

		public Request Create( Ralnetor.Service.Contract.PriceTypeReason data, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="POST", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeReason"};
			// The body is the data reference itself, serialized when the batch runs.
			request.Content = data;
			// The POST goes to the collection path with no query.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeReasons/";
			return request;
		}

		///<summary>
		///Update the given price type reason
		///<para></para>
		///The web services will failover to the default system credential settings if you do not
		///specify authentication (i.e. user name, password, and domain) on each service call.
		///<para></para>
		///
		///
		///<para></para>
		///Accepts parameter(s): 
		///<para><paramref name=”id”/> Internal key</para>
		///
		///<para><paramref name=”data”/> PriceTypeReason data</para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.Request"/>
		///<para></para>
		///
		///
		///<para></para>
		///Example update price type reason request XML:
		///<para></para>
		///<code>
		///<?xml version="1.0" encoding="UTF-8" standalone="yes"?>
		///</code>
		///
		///</summary>

		public Request Update( int id, Ralnetor.Service.Contract.PriceTypeReason data, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="PUT", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeReason"};
			// The PUT body is the given data, sent to the id-specific path.
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeReasons/{id}";
			return request;
		}

		///<summary>
		///Delete price type reason given a system Id
		///<para></para>
		///
		///
		///<para></para>
		///Accepts parameter(s): 
		///<para><paramref name=”id”/> id</para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.Request"/>
		///<para></para>
		///
		///
		///</summary>

		public Request Delete( int id, DependsOnRequests dependsOnRequests = null)
		{
			// NoResponse is named because a delete returns no payload.
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="DELETE", ReturnTypeString="Ralnetor.Service.Contract.NoResponse"};
			request.Content = null;
			// The same id path as Get is used, but with no query string.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeReasons/{id}";
			return request;
		}
	}
}
