/*
 * Builds deferred Request objects for the special-activity-type endpoints instead of calling them,
 * so a caller can submit them later together. Every builder records the verb, optional body,
 * supplied dependency list and expected contract type name, with Id 0 and ContinueOnError false.
 * It then forms Uri from the client's base URL and the resource path. GetAll and Get differ from
 * the other builders in sending both a filter, which defaults to "readwrite", and maintenanceMode,
 * merged with any extra caller parameters.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;


namespace Ralnetor.Service.Facade
{
    
    public class SpecialActivityTypesFacadeBatch
    {
        /// <summary>
        /// Assigned only in the constructor and read only for GetBaseUrl, once per built request.
        /// </summary>
        private IRestClient restClient;

        public SpecialActivityTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) 
        {
            var request =  new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, 
                ContinueOnError = false, 
                Content = null,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.SpecialActivityTypes"
            };
			

            // filter and maintenanceMode are both always present, even when null, so
            // BuildQueryStrings always receives at least these two entries.
            var queryStringParameters = new Dictionary<string, object>
            {{ "filter", filter }, { "maintenanceMode", maintenanceMode }};
			if (queryParameters != null)
			{
			   // A caller key of "filter" or "maintenanceMode" duplicates a default, and
			   // ToDictionary then throws ArgumentException instead of replacing it.
			   queryStringParameters = queryStringParameters.Concat(queryParameters).ToDictionary(e=>e.Key, e=>e.Value );
			}

            
            // Example: GetAll("all") gives the base URL, then
            // "ReferenceData/SpecialActivityTypes/", then BuildQueryStrings of filter = "all" and
            // maintenanceMode = false.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SpecialActivityTypes/" +
				QueryStringHelper.BuildQueryStrings(queryStringParameters);
            			
            return request;
        }
        public Request GetSummaries(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        {
            var request =  new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, 
                ContinueOnError = false, 
                Content = null,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.SpecialActivityTypeSummaries"
            };
            // Summary takes neither filter nor maintenanceMode, so its Uri has no query string.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SpecialActivityTypes/Summary";
            
            return request;
        }
        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) 
        {
            var request =  new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, 
                ContinueOnError = false, 
                Content = null,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.SpecialActivityType"
            };
			

            var queryStringParameters = new Dictionary<string, object>
            {{ "filter", filter }, { "maintenanceMode", maintenanceMode }};
			if (queryParameters != null)
			{
			   queryStringParameters = queryStringParameters.Concat(queryParameters).ToDictionary(e=>e.Key, e=>e.Value );
			}

            
            // Id 5 gives ".../ReferenceData/SpecialActivityTypes/5" with the query string appended
            // right after the id.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SpecialActivityTypes/{ id}" +
				QueryStringHelper.BuildQueryStrings(queryStringParameters);
            			
            return request;
        }
        public Request Create(Ralnetor.Service.Contract.SpecialActivityType data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        {
            var request =  new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, 
                ContinueOnError = false, 
                Content = data,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.SpecialActivityType"
            };
            // The body goes in Content; the collection path keeps its trailing slash, and no query
            // string is added.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SpecialActivityTypes/";
            
            return request;
        }
        public Request Update(int id, Ralnetor.Service.Contract.SpecialActivityType data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        {
            var request =  new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, 
                ContinueOnError = false, 
                Content = data,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.SpecialActivityType"
            };
            // Update and Delete build the same item path without a query string, differing only in
            // verb, Content and ReturnTypeString.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SpecialActivityTypes/{ id}";
            
            return request;
        }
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
            // ReturnTypeString is NoResponse for this DELETE because no body is expected back.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SpecialActivityTypes/{ id}";
            
            return request;
        }   
    }
}
