/*
 * Builds unsent Request records for the DocumentCategories endpoints so they can be grouped into a
 * batch, with any dependsOnRequests attached unchanged. Every factory sets the HTTP verb, the
 * contract type name as ReturnTypeString, Id 0 and ContinueOnError false. It then fills Content
 * and an absolute Uri from restClient.GetBaseUrl() plus the resource path. GetAll and Get add
 * filter and maintenanceMode query values merged with caller parameters, mirroring the direct
 * DocumentCategories facade. The other factories add no query string.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class DocumentCategoriesFacadeBatch
    {
        /// <summary>
        /// This class reads the client only for its base URL and never asks it to send anything.
        /// </summary>
        private IRestClient restClient;
        
        
        public DocumentCategoriesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// dependsOnRequests sits between maintenanceMode and queryParameters, so a positional call
        /// must supply it before any extra query values.
        /// </summary>
        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request
            {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.DocumentCategories"
			};
            request.Content = null;
            var q = new Dictionary<string, object> {
				{ "filter", filter},
				{ "maintenanceMode", maintenanceMode},
			};
            // A caller key of filter or maintenanceMode repeats a default, and ToDictionary throws
            // ArgumentException.
            if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The result of GetBaseUrl is prefixed with no separator, so the resource path is
            // appended directly after it.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/DocumentCategories/" + QueryStringHelper.BuildQueryStrings(q);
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
				ReturnTypeString = "Ralnetor.Service.Contract.DocumentCategorySummaries"
			};
            request.Content = null;
            			            request.Uri = restClient.GetBaseUrl() + "ReferenceData/DocumentCategories/Summary";
            return request;
        }

				        public Request Get(int id,string filter = "readwrite",bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request
            {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.DocumentCategory"
			};
            request.Content = null;
            var q = new Dictionary<string, object> {
				{ "filter", filter},
				{ "maintenanceMode", maintenanceMode},
			};
            if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // For example, id 12 yields GetBaseUrl() + ReferenceData/DocumentCategories/12 + the
            // rendered query.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DocumentCategories/{id}{QueryStringHelper.BuildQueryStrings(q)}";
            return request;
        }

				        public Request Create(DocumentCategory data, DependsOnRequests dependsOnRequests = null )
        {
            var request = new Request
            {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.DocumentCategory"
			};
            // The body is set only for POST and PUT. The GET and DELETE factories assign null.
            request.Content = data;
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/DocumentCategories/";
            return request;
        }

				
        public Request Update(int id, DocumentCategory data, DependsOnRequests dependsOnRequests = null )
        {
            var request = new Request
            {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.DocumentCategory"
			};
            request.Content = data;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DocumentCategories/{id}";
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
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/DocumentCategories/{id}";
            return request;
        }

			}
}
