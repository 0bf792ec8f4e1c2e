/*
 * Exposes read-only access to the ReferenceData/Designs endpoints. There is a list, a summary and
 * a single item by id, and no create, update or delete. DesignsFacade awaits each GET through the
 * injected IRestClient using relative paths. DesignsFacadeBatch returns matching Request objects
 * with absolute URLs and the expected contract type name, without sending them. List and item
 * reads always include the maintenanceMode flag and may add extra query parameters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class DesignsFacade
    {
        private IRestClient restClient;

        public DesignsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

         public async Task<RestResponse<Ralnetor.Service.Contract.Designs>> GetAll(bool? maintenanceMode=false, Dictionary<string, object> queryParameters = null)
        {
            // maintenanceMode is always present in the dictionary, whether true, false or null.
            var parameters = new Dictionary<string, object>() {{ "maintenanceMode", maintenanceMode}};
            // Keys in queryParameters are merged with the flag. Repeating "maintenanceMode" there
            // makes ToDictionary throw ArgumentException.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			var uri = "ReferenceData/Designs/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.Designs>();
        }


         public async Task<RestResponse<Ralnetor.Service.Contract.DesignSummaries>> GetSummaries()
        {

			var uri = "ReferenceData/Designs/Summary";
            return await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.DesignSummaries>();
        }


         public async Task<RestResponse<Ralnetor.Service.Contract.Design>> Get(int id, bool? maintenanceMode=false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>() {{ "maintenanceMode", maintenanceMode}};
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The query string is appended directly after the id. For example, Get(3) requests
			// ReferenceData/Designs/3 plus the helper's output for {maintenanceMode: false}.
			var uri = $"ReferenceData/Designs/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.Design>();
        }

    }

	/// <summary>
	/// Each Request gets Id 0, ContinueOnError false, a null Content and the caller's
	/// dependsOnRequests.
	/// </summary>
	public class DesignsFacadeBatch {

        private IRestClient restClient;

        public DesignsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
         
		public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode=false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Designs"
			};
			request.Content = null;
			var q = new Dictionary<string, object>() {{ "maintenanceMode", maintenanceMode}};
			if(queryParameters != null)
            {
				// This is the same merge and the same duplicate-key exception as the direct
				// facade.
				q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
			// The absolute URL is GetBaseUrl() concatenated with the route and the query string,
			// with no separator inserted between them.
			request.Uri = restClient.GetBaseUrl() +  "ReferenceData/Designs/" +  QueryStringHelper.BuildQueryStrings(q);
            return request;
		}

		 
		public Ralnetor.Service.Contract.Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.DesignSummaries"
			};
			request.Content = null;
			// The summary request carries no query string, matching the direct GetSummaries.
			request.Uri = restClient.GetBaseUrl() +  "ReferenceData/Designs/Summary";
            return request;
		}

		 
		public Ralnetor.Service.Contract.Request Get(int id, bool? maintenanceMode=false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Design"
			};
			request.Content = null;
			var q = new Dictionary<string, object>() {{ "maintenanceMode", maintenanceMode}};
			if(queryParameters != null)
            {
				q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
			// The id-then-query shape matches the direct Get, with the base URL in front.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Designs/{id}{ QueryStringHelper.BuildQueryStrings(q)}";
            return request;
		}

	}
}
