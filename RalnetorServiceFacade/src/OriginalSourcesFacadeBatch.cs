/*
 * Produces Request descriptors for the original-sources reference-data endpoints without sending
 * anything, mirroring the awaited calls of the direct facade. Each method sets the verb, the body
 * (the entity for POST and PUT, null otherwise), the result type name as a string and the caller's
 * dependsOnRequests. It then builds an absolute Uri from restClient.GetBaseUrl() plus the resource
 * path. Id is fixed at 0 and ContinueOnError at false for every descriptor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class OriginalSourcesFacadeBatch
	{
		/// <summary>
		/// Used only to read the base URL that every Uri starts with.
		/// </summary>
		private IRestClient restClient;

		public OriginalSourcesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// maintenanceMode goes first in the query and is false unless the caller passes a value.
		/// Extra queryParameters are appended, and a repeated "maintenanceMode" key makes
		/// ToDictionary throw ArgumentException.
		/// </summary>
		public Request GetAll(Boolean? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,object> queryParameters = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "GET",
						ReturnTypeString = "Ralnetor.Service.Contract.OriginalSources",
				
				Content = null
			};

			var baseQuery = new Dictionary<string,object>{
				{"maintenanceMode", maintenanceMode},
			};

			if (queryParameters != null) {
				baseQuery = baseQuery.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			// The trailing slash after the collection path comes before the query string from the
			// helper.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/OriginalSources/" + QueryStringHelper.BuildQueryStrings(baseQuery);

			return  request;
		}
		
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "GET",
						ReturnTypeString = "Ralnetor.Service.Contract.OriginalSourceSummaries",
				
				Content = null
			};

			request.Uri = restClient.GetBaseUrl() + "ReferenceData/OriginalSources/Summary";

			return  request;
		}
		
		public Request Get(Int32 id, Boolean? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,object> queryParameters = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "GET",
						ReturnTypeString = "Ralnetor.Service.Contract.OriginalSource",
				
				Content = null
			};

			var baseQuery = new Dictionary<string,object>{
				{"maintenanceMode", maintenanceMode},
			};

			if (queryParameters != null) {
				baseQuery = baseQuery.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			// The id is followed directly by the query string. For example, id 9 gives the base
			// URL + "ReferenceData/OriginalSources/9" followed by the helper's output.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/OriginalSources/{id}{ QueryStringHelper.BuildQueryStrings(baseQuery)}";

			return  request;
		}
		
		public Request Create(OriginalSource data, DependsOnRequests dependsOnRequests = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "POST",
						ReturnTypeString = "Ralnetor.Service.Contract.OriginalSource",
				
				Content = data
			};

			request.Uri = restClient.GetBaseUrl() + "ReferenceData/OriginalSources/";

			return  request;
		}
		
		public Request Update(Int32 id, OriginalSource data, DependsOnRequests dependsOnRequests = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "PUT",
						ReturnTypeString = "Ralnetor.Service.Contract.OriginalSource",
				
				Content = data
			};

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/OriginalSources/{id}";

			return  request;
		}
		
		/// <summary>
		/// Content stays null and the result type name is NoResponse; the address is the same as
		/// for Update.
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

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/OriginalSources/{id}";

			return  request;
		}
		
	}
}
