/*
 * Builds Request descriptions for the BatchTypeGroups reference-data endpoints without sending
 * them, one method per operation, so a caller can collect them and submit them together. Every
 * method fills the same fields: the HTTP verb, the expected contract type name as a string, a body
 * for create and update only, and any requests it depends on. Each method then sets an absolute
 * Uri from the client's base URL. The injected client is asked only for that base URL; nothing
 * here sends a request or reads a response. Reads carry filter and maintenanceMode by default and
 * can take extra query parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class BatchTypeGroupsFacadeBatch
    {
        /// <summary>
        /// This is the instance's only state. Every method reads it just for the base URL prefix,
        /// so all Uris built by one instance share the same host.
        /// </summary>
        private IRestClient restClient;

        public BatchTypeGroupsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary> Searches BatchTypeGroups by filter. </summary>
        public Request GetAll( string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null )
        {
            // Id is fixed at 0 and ContinueOnError at false for every request built here.
            // dependsOnRequests is passed through unchanged, so null means no declared
            // dependencies.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BatchTypeGroups",
                Content = null
            };

            // The default query entries come first. With no arguments this holds filter =
            // "readwrite" and maintenanceMode = false. A null maintenanceMode is still added as a
            // key with a null value.
            var queryParams = new Dictionary<string, object>() { { "filter", filter },{ "maintenanceMode", maintenanceMode }};

            // Extra parameters are appended, not merged. Concat followed by ToDictionary throws
            // ArgumentException if a caller's key repeats "filter" or "maintenanceMode", so those
            // two can be changed only through the named arguments.
            if (queryParameters != null)
                queryParams = queryParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The string returned by QueryStringHelper is appended directly after the collection
            // path's trailing slash, giving base URL + "ReferenceData/BatchTypeGroups/" + query
            // string.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/BatchTypeGroups/" + QueryStringHelper.BuildQueryStrings(queryParams);
            return request;
        }

        /// <summary> Retrieves a short summary of all BatchTypeGroups in the system. </summary>
        public Request GetSummaries( DependsOnRequests dependsOnRequests = null )
        {
            // Takes no filter or query parameters, so the Uri is a fixed path under the base URL.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BatchTypeGroupSummaries",
                Content = null
            };

            

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/BatchTypeGroups/Summary";
            return request;
        }

        /// <summary> Retrieves BatchTypeGroup for ID. </summary>
        public Request Get( int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null )
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BatchTypeGroup",
                Content = null
            };

            var queryParams = new Dictionary<string, object>() { { "filter", filter },{ "maintenanceMode", maintenanceMode }};

            if (queryParameters != null)
                queryParams = queryParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id goes directly into the path with the query string right after it. For
            // example, id 42 gives base URL + "ReferenceData/BatchTypeGroups/42" followed by
            // whatever BuildQueryStrings returns.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BatchTypeGroups/{id}{QueryStringHelper.BuildQueryStrings(queryParams)}";
            return request;
        }

        /// <summary> Creates a new BatchTypeGroup </summary>
        public Request Create( BatchTypeGroup data, DependsOnRequests dependsOnRequests = null )
        {
            // The group object is stored as Content by reference for the POST, and no
            // serialisation happens in this method.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.BatchTypeGroup",
                Content = data
            };

            

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/BatchTypeGroups/";
            return request;
        }

        /// <summary> Updates BatchTypeGroup for ID. </summary>
        public Request Update( int id, BatchTypeGroup data, DependsOnRequests dependsOnRequests = null )
        {
            // The id in the path alone picks the target. Nothing here compares it with any id
            // inside data.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.BatchTypeGroup",
                Content = data
            };

            

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BatchTypeGroups/{id}";
            return request;
        }

        /// <summary> Deletes BatchTypeGroup for ID </summary>
        public Request Delete( int id, DependsOnRequests dependsOnRequests = null )
        {
            // The DELETE carries no body and names NoResponse as its return type instead of a
            // group type.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                Content = null
            };

            

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BatchTypeGroups/{id}";
            return request;
        }

    }
}
