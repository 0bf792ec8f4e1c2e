/*
 * Builds unsent Request descriptions for the same DirectDebitAccountTypes endpoints, so they can
 * be grouped into a batch instead of being called directly. Each method fills a new Request with
 * the HTTP verb, an absolute Uri made from restClient.GetBaseUrl() plus the resource path, and the
 * body in Content, which is null for GET and DELETE. ReturnTypeString names the contract type for
 * the response, and the optional dependsOnRequests is attached unchanged. Query handling matches
 * the direct facade: a maintenanceMode default merged with caller parameters.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class DirectDebitAccountTypesFacadeBatch
    {
        /// <summary>
        /// This class reads only GetBaseUrl from the client and never sends anything through it.
        /// </summary>
        private IRestClient restClient;
        
        
        public DirectDebitAccountTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Every factory sets Id to 0 and ContinueOnError to false. Nothing in this class
            // numbers requests or lets a failure be skipped.
            var request = new Request
            {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.DirectDebitAccountTypes"
			};
            request.Content = null;
            var q = new Dictionary<string, object> {
				{ "maintenanceMode", maintenanceMode},
			};
            // A caller key equal to maintenanceMode collides with the default, and ToDictionary
            // throws ArgumentException.
            if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The base URL is joined with no separator, so the path lands directly after whatever
            // GetBaseUrl returns.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/DirectDebitAccountTypes/" + QueryStringHelper.BuildQueryStrings(q);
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
				ReturnTypeString = "Ralnetor.Service.Contract.DirectDebitAccountTypeSummaries"
			};
            request.Content = null;
            			            request.Uri = restClient.GetBaseUrl() + "ReferenceData/DirectDebitAccountTypes/Summary";
            return request;
        }

				        public Request Get(int id,string maintenanceMode = "false", DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request
            {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.DirectDebitAccountType"
			};
            request.Content = null;
            var q = new Dictionary<string, object> {
				{ "maintenanceMode", maintenanceMode},
			};
            if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Any int id, including 0 or a negative value, is formatted straight into the path
            // without validation.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DirectDebitAccountTypes/{id}{QueryStringHelper.BuildQueryStrings(q)}";
            return request;
        }

				        public Request Create(DirectDebitAccountType data, DependsOnRequests dependsOnRequests = null )
        {
            var request = new Request
            {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.DirectDebitAccountType"
			};
            // POST and PUT are the only factories that set Content. The rest set it to null
            // explicitly.
            request.Content = data;
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/DirectDebitAccountTypes/";
            return request;
        }

				
        public Request Update(int id, DirectDebitAccountType data, DependsOnRequests dependsOnRequests = null )
        {
            var request = new Request
            {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.DirectDebitAccountType"
			};
            request.Content = data;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DirectDebitAccountTypes/{id}";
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
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DirectDebitAccountTypes/{id}";
            return request;
        }

			}
}
