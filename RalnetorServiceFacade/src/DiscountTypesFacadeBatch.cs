/*
 * Produces Request objects for the DiscountTypes endpoints without sending them, for callers that
 * submit several operations together. Each factory starts a Request with the verb, the expected
 * response type name and any dependsOnRequests. It then sets Content and an absolute Uri built
 * from restClient.GetBaseUrl() and the resource path. GetAll and Get add a query string from a
 * maintenanceMode default merged with caller parameters, while the others add none. The resulting
 * paths match those of the direct DiscountTypes facade.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class DiscountTypesFacadeBatch
    {
        /// <summary>
        /// Each factory call reads only GetBaseUrl from the client, so the base URL in effect at
        /// build time is fixed into the Uri.
        /// </summary>
        private IRestClient restClient;
        
        
        public DiscountTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request
            {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.DiscountTypes"
			};
            request.Content = null;
            var q = new Dictionary<string, object> {
				{ "maintenanceMode", maintenanceMode},
			};
            // Defaults come first, then caller entries. A repeated key makes ToDictionary throw
            // ArgumentException.
            if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/DiscountTypes/" + QueryStringHelper.BuildQueryStrings(q);
            return request;
        }

				
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.DiscountTypeSummaries"
			};
            request.Content = null;
            			            request.Uri = restClient.GetBaseUrl() + "ReferenceData/DiscountTypes/Summary";
            return request;
        }

				        /// <summary>
				        /// Any int id is written into the path as is. For example, id 7 gives
				        /// GetBaseUrl() + ReferenceData/DiscountTypes/7, followed by the rendered
				        /// query.
				        /// </summary>
				        public Request Get(int id,bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request
            {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.DiscountType"
			};
            request.Content = null;
            var q = new Dictionary<string, object> {
				{ "maintenanceMode", maintenanceMode},
			};
            if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DiscountTypes/{id}{QueryStringHelper.BuildQueryStrings(q)}";
            return request;
        }

				        public Request Create(DiscountType data, DependsOnRequests dependsOnRequests = null )
        {
            var request = new Request
            {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.DiscountType"
			};
            // Only Create and Update set a body. The other factories assign null explicitly.
            request.Content = data;
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/DiscountTypes/";
            return request;
        }

				
        public Request Update(int id, DiscountType data, DependsOnRequests dependsOnRequests = null )
        {
            var request = new Request
            {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.DiscountType"
			};
            request.Content = data;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DiscountTypes/{id}";
            return request;
        }

				
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};
            request.Content = null;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DiscountTypes/{id}";
            return request;
        }

			}
}
