/*
 * Wraps the ReferenceData/DeliveryMethods endpoints in two forms. DeliveryMethodsFacade sends each
 * call at once. It passes a relative path to the injected IRestClient's AtUrl and awaits a typed
 * RestResponse. DeliveryMethodsFacadeBatch sends nothing. Each of its methods returns a Request
 * that describes the same call: an absolute URL built from GetBaseUrl(), the HTTP verb, the body
 * and the contract type name as a string. Both classes build identical routes and query strings,
 * so a route change in one class needs the same change in the other.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class DeliveryMethodsFacade
    {
        /// <summary>
        /// Set only by the constructor and used by every method. It is not checked for null, so a
        /// null client fails on the first AtUrl call, not at construction.
        /// </summary>
        private IRestClient restClient;

        public DeliveryMethodsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

         public async Task<RestResponse<Ralnetor.Service.Contract.DeliveryMethods>> GetAll(bool? maintenanceMode=false, Dictionary<string, object> queryParameters = null)
        {
            // The maintenanceMode entry is added on every call, even when the caller passes null,
            // so the query helper always receives it.
            var parameters = new Dictionary<string, object>() {{ "maintenanceMode", maintenanceMode}};
            // Extra parameters are merged into one dictionary. If queryParameters also contains a
            // "maintenanceMode" key, ToDictionary throws ArgumentException. For example, {"page",
            // 2} with the default flag gives {maintenanceMode: false, page: 2}.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The helper's output is appended straight after the trailing slash of the collection
			// path, with no separator added here.
			var uri = "ReferenceData/DeliveryMethods/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.DeliveryMethods>();
        }


         /// <summary>
         /// Takes no maintenanceMode or extra parameters, so the Summary path is always requested
         /// without a query string.
         /// </summary>
         public async Task<RestResponse<Ralnetor.Service.Contract.DeliveryMethodSummaries>> GetSummaries()
        {

			var uri = "ReferenceData/DeliveryMethods/Summary";
            return await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.DeliveryMethodSummaries>();
        }


         public async Task<RestResponse<Ralnetor.Service.Contract.DeliveryMethod>> Get(int id, bool? maintenanceMode=false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>() {{ "maintenanceMode", maintenanceMode}};
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The query string follows the id directly. Get(7) asks for
			// ReferenceData/DeliveryMethods/7 followed by what BuildQueryStrings returns for
			// {maintenanceMode: false}.
			var uri = $"ReferenceData/DeliveryMethods/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.DeliveryMethod>();
        }


         /// <summary>
         /// Posts data to the collection path with its trailing slash and reads the response body
         /// as a DeliveryMethod. Writes send no maintenanceMode.
         /// </summary>
         public async Task<RestResponse<Ralnetor.Service.Contract.DeliveryMethod>> Create(Ralnetor.Service.Contract.DeliveryMethod data)
        {

			var uri = "ReferenceData/DeliveryMethods/";
            return await restClient.AtUrl(uri)
                .Post<Ralnetor.Service.Contract.DeliveryMethod, Ralnetor.Service.Contract.DeliveryMethod>(data);
        }


         public async Task<RestResponse<Ralnetor.Service.Contract.DeliveryMethod>> Update(int id, Ralnetor.Service.Contract.DeliveryMethod data)
        {

			// The id comes only from the argument. Any id held inside data is not compared with it
			// here.
			var uri = $"ReferenceData/DeliveryMethods/{id}";
            return await restClient.AtUrl(uri)
                .Put<Ralnetor.Service.Contract.DeliveryMethod, Ralnetor.Service.Contract.DeliveryMethod>(data);
        }


         /// <summary>
         /// The body type is NoResponse, so the caller gets the RestResponse wrapper without a
         /// typed entity.
         /// </summary>
         public async Task<RestResponse<NoResponse>> Delete(int id)
        {

			var uri = $"ReferenceData/DeliveryMethods/{id}";
            return await restClient.AtUrl(uri)
                .Delete();
        }

    }

	/// <summary>
	/// Builds Request descriptions instead of sending them. Every Request gets Id 0 and
	/// ContinueOnError false, and dependsOnRequests is copied through unchanged.
	/// </summary>
	public class DeliveryMethodsFacadeBatch {

        private IRestClient restClient;

        public DeliveryMethodsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
         
		public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode=false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // ReturnTypeString is the fully qualified name of the same contract type that the
            // matching direct method uses as its generic argument.
            var request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.DeliveryMethods"
			};
			// A GET carries no body, so Content stays null.
			request.Content = null;
			var q = new Dictionary<string, object>() {{ "maintenanceMode", maintenanceMode}};
			if(queryParameters != null)
            {
				// This is the same merge as the direct facade, so a duplicate maintenanceMode key
				// throws here too.
				q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
			// Unlike the direct facade, this URL is absolute. GetBaseUrl() is concatenated with
			// the route with nothing between them, so the base URL's own trailing slash decides
			// how the two join.
			request.Uri = restClient.GetBaseUrl() +  "ReferenceData/DeliveryMethods/" +  QueryStringHelper.BuildQueryStrings(q);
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
				ReturnTypeString = "Ralnetor.Service.Contract.DeliveryMethodSummaries"
			};
			request.Content = null;
			request.Uri = restClient.GetBaseUrl() +  "ReferenceData/DeliveryMethods/Summary";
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
				ReturnTypeString = "Ralnetor.Service.Contract.DeliveryMethod"
			};
			request.Content = null;
			var q = new Dictionary<string, object>() {{ "maintenanceMode", maintenanceMode}};
			if(queryParameters != null)
            {
				q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
			// Same id-then-query shape as the direct Get, prefixed with the base URL.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DeliveryMethods/{id}{ QueryStringHelper.BuildQueryStrings(q)}";
            return request;
		}

		 
		public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.DeliveryMethod data,  DependsOnRequests dependsOnRequests = null)
        {
            var request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.DeliveryMethod"
			};
			// POST and PUT requests carry the entity as Content. GET and DELETE requests leave
			// Content null.
			request.Content = data;
			request.Uri = restClient.GetBaseUrl() +  "ReferenceData/DeliveryMethods/";
            return request;
		}

		 
		public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.DeliveryMethod data,  DependsOnRequests dependsOnRequests = null)
        {
            var request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.DeliveryMethod"
			};
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DeliveryMethods/{id}";
            return request;
		}

		 
		public Ralnetor.Service.Contract.Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DeliveryMethods/{id}";
            return request;
		}

	}
}
