/*
 * Builds Contract.Request descriptions for the media type reference-data endpoints but does not
 * send them, so a caller can collect them and run them together. Each method creates a fresh
 * request and fills in the HTTP verb, an absolute URI (the client's base URL plus a resource
 * path), an optional body and the name of the expected response type. Any DependsOnRequests value
 * is passed through unchanged. The injected client is the only shared state, and it is read only
 * for its base URL, so the methods can be called in any order and more than once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class MediaTypesFacadeBatch
    {
        /// <summary>
        /// Used only through GetBaseUrl(); nothing in this class sends a request through the
        /// client.
        /// </summary>
        private IRestClient restClient;

        public MediaTypesFacadeBatch(IRestClient restClient) { this.restClient = restClient; }
        
        public Contract.Request GetAll ( string filter = "readwrite", bool? maintenanceMode = false, Contract.DependsOnRequests dependsOnRequests = null , Dictionary<string, object> queryParameters = null )
        {
            // Every request starts with Id 0 and ContinueOnError false, and this class never
            // changes them, so any other values have to be set on the returned object afterwards.
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MediaTypes"
            };

            request.Content = null;
            
            // Both fixed parameters are always included, even when maintenanceMode is null,
            // because they are added before any merging.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "filter" , filter },
                { "maintenanceMode" , maintenanceMode }
            };

            // Caller parameters are appended after the fixed ones. A caller key equal to "filter"
            // or "maintenanceMode" makes ToDictionary throw ArgumentException rather than replace
            // the default. When queryParameters is null, the fixed pair is used as it is.
            if (queryParameters != null) {parameters = (parameters ?? new Dictionary<string, object>()).Concat(queryParameters ?? new Dictionary<string, object>()).ToDictionary(e => e.Key, e => e.Value); }
            
            
            // The path is joined straight onto GetBaseUrl() with no separator added here, which
            // makes the stored URI absolute, unlike the relative paths that
            // MembershipLevelCategoriesFacade hands to AtUrl.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/MediaTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }
        public Contract.Request GetSummaries ( Contract.DependsOnRequests dependsOnRequests = null  )
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MediaTypeSummaries"
            };

            request.Content = null;
            
            
            // The Summary path takes no query parameters, so no parameter dictionary is built.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/MediaTypes/Summary";
            return request;
        }
        public Contract.Request Get ( 
            int id , string filter = "readwrite", bool? maintenanceMode = false, Contract.DependsOnRequests dependsOnRequests = null , Dictionary<string, object> queryParameters = null )
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MediaType"
            };

            request.Content = null;
            
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "filter" , filter },
                { "maintenanceMode" , maintenanceMode }
            };

            if (queryParameters != null) {parameters = (parameters ?? new Dictionary<string, object>()).Concat(queryParameters ?? new Dictionary<string, object>()).ToDictionary(e => e.Key, e => e.Value); }
            
            
            // For id 42 this gives the base URL, then ReferenceData/MediaTypes/42, then whatever
            // BuildQueryStrings returns for the merged parameters, placed directly after the id.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/MediaTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return request;
        }
        public Contract.Request Create ( Contract.MediaType data, Contract.DependsOnRequests dependsOnRequests = null  )
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.MediaType"
            };

            // The contract object is stored as it is; no serialization happens here.
            request.Content = data;
            
            
            // The path ends in a slash with no id, so the POST targets the collection rather than
            // an item.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/MediaTypes/";
            return request;
        }
        public Contract.Request Update ( 
            int id , Contract.MediaType data, Contract.DependsOnRequests dependsOnRequests = null  )
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.MediaType"
            };

            request.Content = data;
            
            
            // The id in the URI comes only from the argument; data is not inspected, so a
            // different id inside it does not change the target.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/MediaTypes/{id}";
            return request;
        }
        public Contract.Request Delete ( 
            int id , Contract.DependsOnRequests dependsOnRequests = null  )
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            // A DELETE carries no body, and its ReturnTypeString names NoResponse because no
            // contract object is expected back.
            request.Content = null;
            
            
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/MediaTypes/{id}";
            return request;
        }
    }
}
