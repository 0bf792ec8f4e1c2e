/*
 * Produces unsent Request objects for the special-activity-status endpoints, one per operation, so
 * they can be run later as part of a batch. Each builder sets the verb, the optional body, the
 * dependency list passed in and the contract type name to expect, with Id fixed at 0 and
 * ContinueOnError false. It then composes Uri from the client's base URL and the resource path.
 * The list and single-item reads add a query string from maintenanceMode plus any extra parameters
 * the caller supplies.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;


namespace Ralnetor.Service.Facade
{
    
    public class SpecialActivityStatusesFacadeBatch
    {
        /// <summary>
        /// The only state held; it supplies the base URL that starts every Uri and is assigned
        /// solely by the constructor.
        /// </summary>
        private IRestClient restClient;

        public SpecialActivityStatusesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        public Request GetAll(bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) 
        {
            var request =  new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, 
                ContinueOnError = false, 
                Content = null,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.SpecialActivityStatuses"
            };
			

            // maintenanceMode is always added, even when null, so BuildQueryStrings always
            // receives at least this one entry.
            var queryStringParameters = new Dictionary<string, object>
            {{ "maintenanceMode", maintenanceMode }};
			if (queryParameters != null)
			{
			   // If the caller's dictionary also contains "maintenanceMode", ToDictionary throws
			   // ArgumentException; the caller's value does not replace the default.
			   queryStringParameters = queryStringParameters.Concat(queryParameters).ToDictionary(e=>e.Key, e=>e.Value );
			}

            
            // Example: with maintenanceMode left at false and no extras, Uri is the base URL, then
            // "ReferenceData/SpecialActivityStatuses/", then BuildQueryStrings of maintenanceMode
            // = false.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SpecialActivityStatuses/" +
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
                ReturnTypeString = "Ralnetor.Service.Contract.SpecialActivityStatusSummaries"
            };
            // Summary needs neither maintenanceMode nor extra parameters, so no query string is
            // attached.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SpecialActivityStatuses/Summary";
            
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
                ReturnTypeString = "Ralnetor.Service.Contract.SpecialActivityStatus"
            };
			

            var queryStringParameters = new Dictionary<string, object>
            {{ "maintenanceMode", maintenanceMode }};
			if (queryParameters != null)
			{
			   queryStringParameters = queryStringParameters.Concat(queryParameters).ToDictionary(e=>e.Key, e=>e.Value );
			}

            
            // Id 12 gives ".../ReferenceData/SpecialActivityStatuses/12", with the query string
            // appended directly after the id.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SpecialActivityStatuses/{ id}" +
				QueryStringHelper.BuildQueryStrings(queryStringParameters);
            			
            return request;
        }
        public Request Create(Ralnetor.Service.Contract.SpecialActivityStatus data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        {
            var request =  new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, 
                ContinueOnError = false, 
                Content = data,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.SpecialActivityStatus"
            };
            // The body travels in Content; the collection path keeps its trailing slash and gets
            // no query string.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SpecialActivityStatuses/";
            
            return request;
        }
        public Request Update(int id, Ralnetor.Service.Contract.SpecialActivityStatus data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        {
            var request =  new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0, 
                ContinueOnError = false, 
                Content = data,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.SpecialActivityStatus"
            };
            // Update and Delete share this item path without a query string; only the verb,
            // Content and ReturnTypeString differ.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SpecialActivityStatuses/{ id}";
            
            return request;
        }
        /// <summary>
        /// Returns a DELETE description whose ReturnTypeString is NoResponse, since no body is
        /// expected back.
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
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SpecialActivityStatuses/{ id}";
            
            return request;
        }   
    }
}
