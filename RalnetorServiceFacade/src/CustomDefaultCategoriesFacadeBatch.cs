/*
 * Builds batch Request descriptions for the custom default category endpoints without sending
 * them. Each method creates a fresh Request holding the HTTP method, the response type's full name
 * as a string, an optional body, the caller's dependencies and an absolute Uri. That Uri is formed
 * from restClient.GetBaseUrl() at build time plus the same relative path the async facade uses.
 * The read methods also attach filter and maintenanceMode. Every Request is given Id 0 and
 * ContinueOnError false. Because each call returns a new object, changing one returned Request
 * does not affect others.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class CustomDefaultCategoriesFacadeBatch
    {
        // Rest client
        IRestClient restClient;
        
        // Constructor with injected REST client.
        public CustomDefaultCategoriesFacadeBatch (IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// dependsOnRequests passes through unchanged; with the default null, this method sets no
        /// dependencies on the request.
        /// </summary>
        public Request GetAll (string filter = "readwrite", System.Nullable<bool> maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // The type name literal must be kept in step with the CustomDefaultCategories contract
            // type by hand, since it is not checked against it at compile time.
            var restRequestDetails = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,                                        
                HttpMethod = "GET",                
                ReturnTypeString = "Ralnetor.Service.Contract.CustomDefaultCategories"
            };

            // GET descriptions carry no body; only Create and Update fill Content.
            restRequestDetails.Content = null;
                        
            // filter defaults to "readwrite" and maintenanceMode to false, and both are always
            // added, so they appear in every GetAll Uri.
            Dictionary<string, object> q = new Dictionary<string, object>() { {"filter", filter }, { "maintenanceMode", maintenanceMode } };            
            
            if (queryParameters != null)
            {
                // A duplicate "filter" or "maintenanceMode" key in queryParameters makes
                // ToDictionary throw ArgumentException before the Uri is set.
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // With base URL B and the defaults, the Uri is B +
            // "ReferenceData/CustomDefaultCategories/" + the query string for {filter:
            // "readwrite", maintenanceMode: false}. No separator is inserted between B and the
            // path here.
            restRequestDetails.Uri = restClient.GetBaseUrl() + "ReferenceData/CustomDefaultCategories/" + QueryStringHelper.BuildQueryStrings(q);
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
                ReturnTypeString = "Ralnetor.Service.Contract.CustomDefaultCategorySummaries"
            };

            restRequestDetails.Content = null;
                        
            // The summary Uri has no query string at all, so filter and maintenanceMode are not
            // sent on this path.
            restRequestDetails.Uri = restClient.GetBaseUrl() + "ReferenceData/CustomDefaultCategories/Summary" ;
                        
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
                ReturnTypeString = "Ralnetor.Service.Contract.CustomDefaultCategory"
            };

            restRequestDetails.Content = null;
                        
            // These defaults match GetAll, so a Get and a GetAll built with the same arguments
            // send the same filter and flag.
            Dictionary<string, object> q = new Dictionary<string, object>() { {"filter", filter }, { "maintenanceMode", maintenanceMode } };            
            
            if (queryParameters != null)
            {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // For id 4 with filter "read", the Uri is the base URL +
            // "ReferenceData/CustomDefaultCategories/4" followed directly by the query for
            // {filter: "read", maintenanceMode: false}.
            restRequestDetails.Uri = restClient.GetBaseUrl() + $"ReferenceData/CustomDefaultCategories/{id}{QueryStringHelper.BuildQueryStrings(q)}";
            return restRequestDetails;
        }

        public Request Create (CustomDefaultCategory data, DependsOnRequests dependsOnRequests = null)
        {
            var restRequestDetails = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,                                        
                HttpMethod = "POST",                
                ReturnTypeString = "Ralnetor.Service.Contract.CustomDefaultCategory"
            };

            // The caller's object is stored by reference, not copied, as the POST body.
            restRequestDetails.Content = data;
                        
            restRequestDetails.Uri = restClient.GetBaseUrl() + "ReferenceData/CustomDefaultCategories/" ;
                        
            return restRequestDetails;
        }

        public Request Update (int id, CustomDefaultCategory data, DependsOnRequests dependsOnRequests = null)
        {
            var restRequestDetails = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,                                        
                HttpMethod = "PUT",                
                ReturnTypeString = "Ralnetor.Service.Contract.CustomDefaultCategory"
            };

            restRequestDetails.Content = data;
                        
            // The id goes only into the path; Content carries the new values as the PUT body.
            restRequestDetails.Uri = restClient.GetBaseUrl() + $"ReferenceData/CustomDefaultCategories/{id}" ;
                        
            return restRequestDetails;
        }

        public Request Delete (int id, DependsOnRequests dependsOnRequests = null)
        {
            // The delete description expects NoResponse, matching the async Delete's
            // RestResponse<NoResponse>.
            var restRequestDetails = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,                                        
                HttpMethod = "DELETE",                
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            restRequestDetails.Content = null;
                        
            restRequestDetails.Uri = restClient.GetBaseUrl() + $"ReferenceData/CustomDefaultCategories/{id}" ;
                        
            return restRequestDetails;
        }

    }
}
