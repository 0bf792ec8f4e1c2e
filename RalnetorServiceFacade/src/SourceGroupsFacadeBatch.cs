/*
 * Builds request descriptions for the source-group reference-data endpoints without sending them,
 * so a caller can gather several into one batch. Each method fills a new Request with the HTTP
 * verb, any body, the caller's dependency list and the name of the contract type expected back. It
 * then sets Uri to the client's base URL plus the resource path. GetAll and Get also append a
 * query string made from maintenanceMode merged with any extra caller parameters.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;


namespace Ralnetor.Service.Facade
{
    
    public class SourceGroupsFacadeBatch
    {
        /// <summary>
        /// Used only for GetBaseUrl and assigned only by the constructor, so a null client makes
        /// every builder method throw NullReferenceException.
        /// </summary>
        private IRestClient restClient;

        public SourceGroupsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Example: GetAll(true, null, a dictionary holding page = 2) returns a GET whose Uri is
        /// the base URL, then "ReferenceData/SourceGroups/", then BuildQueryStrings applied to
        /// maintenanceMode = true and page = 2.
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) 
        {
            var request =  new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, 
                ContinueOnError = false, 
                Content = null,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.SourceGroups"
            };
			

            var queryStringParameters = new Dictionary<string, object>
            {{ "maintenanceMode", maintenanceMode }};
			if (queryParameters != null)
			{
			   // Concat keeps the pairs from both sides, so a caller key equal to
			   // "maintenanceMode" is a duplicate and ToDictionary throws ArgumentException rather
			   // than overriding the default.
			   queryStringParameters = queryStringParameters.Concat(queryParameters).ToDictionary(e=>e.Key, e=>e.Value );
			}

            
            // The base URL is read when the request is built, so the stored Uri string does not
            // track later changes to the client.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SourceGroups/" +
				QueryStringHelper.BuildQueryStrings(queryStringParameters);
            			
            return request;
        }
        /// <summary>
        /// Takes no maintenanceMode or extra parameters, so the Summary Uri never carries a query
        /// string.
        /// </summary>
        public Request GetSummaries(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        {
            var request =  new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, 
                ContinueOnError = false, 
                Content = null,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.SourceGroupSummaries"
            };
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SourceGroups/Summary";
            
            return request;
        }
        public Request Get(int id, bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) 
        {
            var request =  new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, 
                ContinueOnError = false, 
                Content = null,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.SourceGroup"
            };
			

            var queryStringParameters = new Dictionary<string, object>
            {{ "maintenanceMode", maintenanceMode }};
			if (queryParameters != null)
			{
			   queryStringParameters = queryStringParameters.Concat(queryParameters).ToDictionary(e=>e.Key, e=>e.Value );
			}

            
            // The id becomes a path segment ahead of the query string, e.g. id 7 gives
            // ".../ReferenceData/SourceGroups/7" followed by the query string.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SourceGroups/{ id}" +
				QueryStringHelper.BuildQueryStrings(queryStringParameters);
            			
            return request;
        }
        public Request Create(Ralnetor.Service.Contract.SourceGroup data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        {
            var request =  new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, 
                ContinueOnError = false, 
                Content = data,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.SourceGroup"
            };
            // Posts Content to the collection path, keeping the trailing slash, with no query
            // string.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SourceGroups/";
            
            return request;
        }
        public Request Update(int id, Ralnetor.Service.Contract.SourceGroup data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        {
            var request =  new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, 
                ContinueOnError = false, 
                Content = data,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.SourceGroup"
            };
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SourceGroups/{ id}";
            
            return request;
        }
        /// <summary>
        /// No body is expected back, so ReturnTypeString names NoResponse; the Uri matches the one
        /// Update builds.
        /// </summary>
        public Request Delete(int id, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        {
            var request =  new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, 
                ContinueOnError = false, 
                Content = null,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SourceGroups/{ id}";
            
            return request;
        }   
    }
}
