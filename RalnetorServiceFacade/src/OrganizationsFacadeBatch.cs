/*
 * Builds unsent Request descriptors for the organizations reference-data endpoints, one per
 * operation, instead of calling the service itself. Every method fills the same fields: the HTTP
 * verb, the expected result type as a fully qualified name string, the body (the given entity for
 * POST and PUT, otherwise null) and the caller's dependsOnRequests. It then sets Uri to an
 * absolute address by putting restClient.GetBaseUrl() in front of the path. Every request built
 * here has Id 0 and ContinueOnError false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class OrganizationsFacadeBatch
	{
		/// <summary>
		/// The methods here only read this client's base URL; none of them sends a request through
		/// it.
		/// </summary>
		private IRestClient restClient;

		public OrganizationsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// The maintenanceMode entry is always put in the query, and it defaults to false. Extra
		/// queryParameters are merged after it. If one of their keys repeats "maintenanceMode",
		/// ToDictionary throws ArgumentException, so the flag can only be set through its own
		/// parameter.
		/// </summary>
		public Request GetAll(Boolean? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,object> queryParameters = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "GET",
						ReturnTypeString = "Ralnetor.Service.Contract.Organizations",
				
				Content = null
			};

			var baseQuery = new Dictionary<string,object>{
				{"maintenanceMode", maintenanceMode},
			};

			if (queryParameters != null) {
				baseQuery = baseQuery.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			// The collection path keeps its trailing slash, and the helper's query string is added
			// directly after it.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/Organizations/" + QueryStringHelper.BuildQueryStrings(baseQuery);

			return  request;
		}
		
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "GET",
						ReturnTypeString = "Ralnetor.Service.Contract.OrganizationSummaries",
				
				Content = null
			};

			request.Uri = restClient.GetBaseUrl() + "ReferenceData/Organizations/Summary";

			return  request;
		}
		
		public Request Get(Int32 id, Boolean? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,object> queryParameters = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "GET",
						ReturnTypeString = "Ralnetor.Service.Contract.Organization",
				
				Content = null
			};

			var baseQuery = new Dictionary<string,object>{
				{"maintenanceMode", maintenanceMode},
			};

			if (queryParameters != null) {
				baseQuery = baseQuery.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			// The id is written directly after the path and the query string follows with no
			// separator. For example, id 42 gives the base URL + "ReferenceData/Organizations/42"
			// followed by the helper's output.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Organizations/{id}{ QueryStringHelper.BuildQueryStrings(baseQuery)}";

			return  request;
		}
		
		public Request Create(Organization data, DependsOnRequests dependsOnRequests = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "POST",
						ReturnTypeString = "Ralnetor.Service.Contract.Organization",
				
				Content = data
			};

			request.Uri = restClient.GetBaseUrl() + "ReferenceData/Organizations/";

			return  request;
		}
		
		public Request Update(Int32 id, Organization data, DependsOnRequests dependsOnRequests = null)
		{
			Request request =  new Request { 
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				
						HttpMethod = "PUT",
						ReturnTypeString = "Ralnetor.Service.Contract.Organization",
				
				Content = data
			};

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Organizations/{id}";

			return  request;
		}
		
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

			// Same address as Update, told apart only by the verb. There is no body, and
			// NoResponse is the declared result type.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Organizations/{id}";

			return  request;
		}
		
	}
}
