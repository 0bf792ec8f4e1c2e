using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
	/// <summary>A facade for performing batch requests (CRUD) on price type categories (ticket types)
	/// 
	/// See ReferenceData documentation for the complete data model that is exposed through this service
	/// 
	/// </summary>
	/// <remarks>
	/// <p>The <b>PriceTypeCategories</b> service provides methods to read, search, create, and update
	/// Ralnetor price type categories. The <b>priceTypeCategories</b> service extends the functionality
	/// supported by the ReferenceData service. See ReferenceData service documentation for additional details.
	/// </p>
	/// <seealso cref="Ralnetor.Service.Referencedata"/>
	/// </remarks>
	public class PriceTypeCategoriesFacadeBatch
	{
		/// <summary>
		/// Only GetBaseUrl is used here. These methods never send anything; they only build Request
		/// objects to be run later.
		/// </summary>
		private IRestClient restClient;
		public PriceTypeCategoriesFacadeBatch( IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///Return all price type categories (ticket types)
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
			// Each request starts with Id 0 and ContinueOnError false. These are ordinary settable
			// properties, so the caller can change them on the returned object. ReturnTypeString
			// is a plain string, so renaming the contract type will not be caught by the compiler.
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeCategories"};
			// GET requests carry no body.
			request.Content = null;
		var q = new Dictionary<string, object>{{"maintenanceMode", maintenanceMode}};
		// A "maintenanceMode" key in queryParameters throws ArgumentException from ToDictionary
		// when the request is built.
		if (queryParameters != null) {q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);}
			// Unlike the direct facade, the URI is absolute: the base URL is read once, now, and
			// fixed into the request. A later change to the client's base address will not reach
			// it.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeCategories/" + QueryStringHelper.BuildQueryStrings(q);
			return request;
		}

		///<summary>
		///Returns a summary list of price type categories.  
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
			// The return type name must match the summaries contract, not the full list type.
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeCategorySummaries"};
			request.Content = null;
			// Summaries take no query parameters here either.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeCategories/Summary";
			return request;
		}

		///<summary>
		///Get price type category with specified system id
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
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeCategory"};
			request.Content = null;
		var q = new Dictionary<string, object>{{"maintenanceMode", maintenanceMode}};
		if (queryParameters != null) {q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);}
			// The id and the query string follow the base URL directly, with the id written
			// unvalidated into the path.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeCategories/{id}{QueryStringHelper.BuildQueryStrings(q)}";
			return request;
		}

		///<summary>
		///Create the given price type category
		///<para></para>
		///The web services will failover to the default system credential settings if you do not
		///specify authentication (i.e. user name, password, and domain) on each service call.
		///<para></para>
		///
		///
		///<para></para>
		///Accepts parameter(s): 
		///<para><paramref name=”data”/> PriceTypeCategory data</para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.Request"/>
		///<para></para>
		///
		///
		///<para></para>
		///Example new price type category request XML:
		///<para></para>
		///<code>
		///<?xml version="1.0" encoding="UTF-8" standalone="yes"?>
		///</code>
		///
		///</summary>

		public Request Create( Ralnetor.Service.Contract.PriceTypeCategory data, DependsOnRequests dependsOnRequests = null)
		{
			// POST goes to the collection path, and the created entity type is named as the return
			// type.
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="POST", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeCategory"};
			// The data object itself is kept as the body, so it is serialized when the batch runs,
			// not at this point.
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeCategories/";
			return request;
		}

		///<summary>
		///Update the given price type category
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
		///<para><paramref name=”data”/> PriceTypeCategory data</para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.Request"/>
		///<para></para>
		///
		///
		///<para></para>
		///Example update price type category request XML:
		///<para></para>
		///<code>
		///<?xml version="1.0" encoding="UTF-8" standalone="yes"?>
		///</code>
		///
		///</summary>

		public Request Update( int id, Ralnetor.Service.Contract.PriceTypeCategory data, DependsOnRequests dependsOnRequests = null)
		{
			// The PUT body is the given data, sent to the id-specific path.
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="PUT", ReturnTypeString="Ralnetor.Service.Contract.PriceTypeCategory"};
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeCategories/{id}";
			return request;
		}

		///<summary>
		///Delete price type category given a system Id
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
			// A delete expects no payload, so its return type is named as NoResponse.
			var request = new Request(){DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod="DELETE", ReturnTypeString="Ralnetor.Service.Contract.NoResponse"};
			request.Content = null;
			// This URI has no query string, even though it matches the Get path.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PriceTypeCategories/{id}";
			return request;
		}
	}
}
