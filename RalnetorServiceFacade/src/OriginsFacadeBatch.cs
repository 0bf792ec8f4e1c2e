/*
 * Creates Request descriptors for the origins reference-data endpoints, one per operation, and
 * does not send them. Each one carries the verb, the result type name as a string, the entity as
 * Content for POST and PUT (null otherwise) and the caller's dependsOnRequests. Its Uri is
 * absolute, made by prefixing restClient.GetBaseUrl(). Id is always 0 and ContinueOnError always
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class OriginsFacadeBatch
	{
		/// <summary>
		/// Only GetBaseUrl is called on this client here.
		/// </summary>
		private IRestClient restClient;

		public OriginsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// The query begins with maintenanceMode, false by default. Caller entries are appended,
		/// and a duplicate "maintenanceMode" key throws ArgumentException in ToDictionary.
		/// </summary>
		public Request GetAll(Boolean? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,object> queryParameters = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "GET",
						ReturnTypeString = "Ralnetor.Service.Contract.Origins",
				
				Content = null
			};

			var baseQuery = new Dictionary<string,object>{
				{"maintenanceMode", maintenanceMode},
			};

			if (queryParameters != null) {
				baseQuery = baseQuery.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			// The collection path ends in a slash, and the query string is appended after it.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/Origins/" + QueryStringHelper.BuildQueryStrings(baseQuery);

			return  request;
		}
		
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "GET",
						ReturnTypeString = "Ralnetor.Service.Contract.OriginSummaries",
				
				Content = null
			};

			request.Uri = restClient.GetBaseUrl() + "ReferenceData/Origins/Summary";

			return  request;
		}
		
		public Request Get(Int32 id, Boolean? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,object> queryParameters = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "GET",
						ReturnTypeString = "Ralnetor.Service.Contract.Origin",
				
				Content = null
			};

			var baseQuery = new Dictionary<string,object>{
				{"maintenanceMode", maintenanceMode},
			};

			if (queryParameters != null) {
				baseQuery = baseQuery.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			// Nothing separates the id from the query. For example, id 12 gives the base URL +
			// "ReferenceData/Origins/12" followed by the helper's output.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Origins/{id}{ QueryStringHelper.BuildQueryStrings(baseQuery)}";

			return  request;
		}
		
		public Request Create(Origin data, DependsOnRequests dependsOnRequests = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "POST",
						ReturnTypeString = "Ralnetor.Service.Contract.Origin",
				
				Content = data
			};

			request.Uri = restClient.GetBaseUrl() + "ReferenceData/Origins/";

			return  request;
		}
		
		public Request Update(Int32 id, Origin data, DependsOnRequests dependsOnRequests = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "PUT",
						ReturnTypeString = "Ralnetor.Service.Contract.Origin",
				
				Content = data
			};

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Origins/{id}";

			return  request;
		}
		
		/// <summary>
		/// Uses the same address as Update, with no body and NoResponse as the result type name.
		/// </summary>
		public Request Delete(Int32 id, DependsOnRequests dependsOnRequests = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "DELETE",
						ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
				
				Content = null
			};

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Origins/{id}";

			return  request;
		}
		
	}
}
