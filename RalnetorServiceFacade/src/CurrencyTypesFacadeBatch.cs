/*
 * Builds batch Request descriptions for the currency type endpoints instead of sending them. Each
 * method fills a new Request with the HTTP method, the response type's full name as a string, an
 * optional body, an absolute Uri and the caller's dependencies, then returns it for the caller to
 * submit. Unlike the async facade, the Uri is absolute: restClient.GetBaseUrl() is read when the
 * request is built and prefixed to the path. Every Request gets Id 0 and ContinueOnError false.
 * The client is the only shared state, so the methods can be called in any order.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class CurrencyTypesFacadeBatch
    {
        // Rest client
        IRestClient restClient;
        
        // Constructor with injected REST client.
        public CurrencyTypesFacadeBatch (IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// dependsOnRequests is stored exactly as given, so the default null leaves the request
        /// with no dependencies set by this method.
        /// </summary>
        public Request GetAll (System.Nullable<bool> maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // ReturnTypeString is a plain string literal, so renaming the CurrencyTypes contract
            // type does not update it; the two must be kept in step by hand.
            var restRequestDetails = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,                                        
                HttpMethod = "GET",                
                ReturnTypeString = "Ralnetor.Service.Contract.CurrencyTypes"
            };

            // Only Create and Update put a body in Content; GET and DELETE requests keep it null.
            restRequestDetails.Content = null;
                        
            // maintenanceMode is added even at its default false, and null is stored as a null
            // value, the same as in the async GetAll.
            Dictionary<string, object> q = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };            
            
            if (queryParameters != null)
            {
                // A caller key "maintenanceMode" makes ToDictionary throw ArgumentException, so no
                // Request is returned in that case.
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // The base URL and the relative path are joined by plain concatenation with no
            // separator added here. With base URL B and the defaults, the Uri is B +
            // "ReferenceData/CurrencyTypes/" + the query string for {maintenanceMode: false}.
            restRequestDetails.Uri = restClient.GetBaseUrl() + "ReferenceData/CurrencyTypes/" + QueryStringHelper.BuildQueryStrings(q);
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
                ReturnTypeString = "Ralnetor.Service.Contract.CurrencyTypeSummaries"
            };

            restRequestDetails.Content = null;
                        
            // Summaries take no maintenanceMode or extra parameters, so the Uri is always the
            // fixed summary path under the current base URL.
            restRequestDetails.Uri = restClient.GetBaseUrl() + "ReferenceData/CurrencyTypes/Summary" ;
                        
            return restRequestDetails;
        }

        public Request Get (int id, System.Nullable<bool> maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var restRequestDetails = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,                                        
                HttpMethod = "GET",                
                ReturnTypeString = "Ralnetor.Service.Contract.CurrencyType"
            };

            // The id is carried only in the Uri, never in Content, so the GET has no body.
            restRequestDetails.Content = null;
                        
            Dictionary<string, object> q = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };            
            
            if (queryParameters != null)
            {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // For id 12 and maintenanceMode true, the Uri is the base URL +
            // "ReferenceData/CurrencyTypes/12" followed directly by the query string built from
            // {maintenanceMode: true}.
            restRequestDetails.Uri = restClient.GetBaseUrl() + $"ReferenceData/CurrencyTypes/{id}{QueryStringHelper.BuildQueryStrings(q)}";
            return restRequestDetails;
        }

        public Request Create (CurrencyType data, DependsOnRequests dependsOnRequests = null)
        {
            var restRequestDetails = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,                                        
                HttpMethod = "POST",                
                ReturnTypeString = "Ralnetor.Service.Contract.CurrencyType"
            };

            // The caller's CurrencyType object itself is stored in Content; this method makes no
            // copy of it.
            restRequestDetails.Content = data;
                        
            restRequestDetails.Uri = restClient.GetBaseUrl() + "ReferenceData/CurrencyTypes/" ;
                        
            return restRequestDetails;
        }

        public Request Update (int id, CurrencyType data, DependsOnRequests dependsOnRequests = null)
        {
            var restRequestDetails = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,                                        
                HttpMethod = "PUT",                
                ReturnTypeString = "Ralnetor.Service.Contract.CurrencyType"
            };

            restRequestDetails.Content = data;
                        
            // The id in the path selects the record, while data supplies the new values as the PUT
            // body.
            restRequestDetails.Uri = restClient.GetBaseUrl() + $"ReferenceData/CurrencyTypes/{id}" ;
                        
            return restRequestDetails;
        }

        public Request Delete (int id, DependsOnRequests dependsOnRequests = null)
        {
            // NoResponse as the type name matches the async Delete, which yields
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
                        
            restRequestDetails.Uri = restClient.GetBaseUrl() + $"ReferenceData/CurrencyTypes/{id}" ;
                        
            return restRequestDetails;
        }

    }
}
