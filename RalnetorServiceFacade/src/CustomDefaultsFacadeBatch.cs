/*
 * Builds batch Request descriptions for the custom default endpoints instead of calling them. Each
 * method returns a new Request carrying the HTTP method, the full response type name as a string,
 * an optional body, the caller's dependencies and an absolute Uri. The Uri is
 * restClient.GetBaseUrl(), read at build time, followed by the relative path used by the async
 * facade. The read methods add filter and maintenanceMode to that Uri. Id is always 0 and
 * ContinueOnError always false for requests built here.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class CustomDefaultsFacadeBatch
    {
        // Rest client
        IRestClient restClient;
        
        // Constructor with injected REST client.
        public CustomDefaultsFacadeBatch (IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// dependsOnRequests is copied onto the request as given, so the default null means no
        /// dependencies are set here.
        /// </summary>
        public Request GetAll (string filter = "readwrite", System.Nullable<bool> maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // The response type is named by a string literal, which is not tied to the
            // CustomDefaults contract type at compile time.
            var restRequestDetails = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,                                        
                HttpMethod = "GET",                
                ReturnTypeString = "Ralnetor.Service.Contract.CustomDefaults"
            };

            // No body for a GET; Content is set only by Create and Update.
            restRequestDetails.Content = null;
                        
            // Both query entries are always included, even at their defaults "readwrite" and
            // false.
            Dictionary<string, object> q = new Dictionary<string, object>() { {"filter", filter }, { "maintenanceMode", maintenanceMode } };            
            
            if (queryParameters != null)
            {
                // A caller key "filter" or "maintenanceMode" collides with the fixed entries and
                // makes ToDictionary throw ArgumentException.
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // With base URL B, filter "all" and other arguments at their defaults, the Uri is B +
            // "ReferenceData/CustomDefaults/" + the query for {filter: "all", maintenanceMode:
            // false}. The two parts are joined with no separator added here.
            restRequestDetails.Uri = restClient.GetBaseUrl() + "ReferenceData/CustomDefaults/" + QueryStringHelper.BuildQueryStrings(q);
            return restRequestDetails;
        }

        public Request GetSummaries (DependsOnRequests dependsOnRequests = null)
        {
            var restRequestDetails = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,                                        
                HttpMethod = "GET",                
                ReturnTypeString = "Ralnetor.Service.Contract.CustomDefaultSummaries"
            };

            restRequestDetails.Content = null;
                        
            // The summary Uri is fixed and has no query string, so filter and maintenanceMode are
            // not sent here.
            restRequestDetails.Uri = restClient.GetBaseUrl() + "ReferenceData/CustomDefaults/Summary" ;
                        
            return restRequestDetails;
        }

        public Request Get (int id, string filter = "readwrite", System.Nullable<bool> maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var restRequestDetails = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,                                        
                HttpMethod = "GET",                
                ReturnTypeString = "Ralnetor.Service.Contract.CustomDefault"
            };

            restRequestDetails.Content = null;
                        
            Dictionary<string, object> q = new Dictionary<string, object>() { {"filter", filter }, { "maintenanceMode", maintenanceMode } };            
            
            if (queryParameters != null)
            {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // For id 15 and maintenanceMode true, the Uri is the base URL +
            // "ReferenceData/CustomDefaults/15" followed directly by the query for {filter:
            // "readwrite", maintenanceMode: true}.
            restRequestDetails.Uri = restClient.GetBaseUrl() + $"ReferenceData/CustomDefaults/{id}{QueryStringHelper.BuildQueryStrings(q)}";
            return restRequestDetails;
        }

        public Request Create (CustomDefault data, DependsOnRequests dependsOnRequests = null)
        {
            var restRequestDetails = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,                                        
                HttpMethod = "POST",                
                ReturnTypeString = "Ralnetor.Service.Contract.CustomDefault"
            };

            // Content holds the caller's CustomDefault object itself; no copy is taken here.
            restRequestDetails.Content = data;
                        
            restRequestDetails.Uri = restClient.GetBaseUrl() + "ReferenceData/CustomDefaults/" ;
                        
            return restRequestDetails;
        }

        public Request Update (int id, CustomDefault data, DependsOnRequests dependsOnRequests = null)
        {
            var restRequestDetails = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,                                        
                HttpMethod = "PUT",                
                ReturnTypeString = "Ralnetor.Service.Contract.CustomDefault"
            };

            restRequestDetails.Content = data;
                        
            // The id selects the record through the path, and Content carries the replacement
            // values as the PUT body.
            restRequestDetails.Uri = restClient.GetBaseUrl() + $"ReferenceData/CustomDefaults/{id}" ;
                        
            return restRequestDetails;
        }

        public Request Delete (int id, DependsOnRequests dependsOnRequests = null)
        {
            // Delete expects no body back, so the type name is NoResponse, matching the async
            // Delete.
            var restRequestDetails = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,                                        
                HttpMethod = "DELETE",                
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            restRequestDetails.Content = null;
                        
            restRequestDetails.Uri = restClient.GetBaseUrl() + $"ReferenceData/CustomDefaults/{id}" ;
                        
            return restRequestDetails;
        }

    }
}
