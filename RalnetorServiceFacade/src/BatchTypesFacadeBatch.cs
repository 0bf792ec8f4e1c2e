/*
 * Prepares Request objects for the BatchTypes reference-data endpoints without sending them. It
 * mirrors the immediate BatchTypesFacade operation for operation, but each method also takes an
 * optional DependsOnRequests. Each method sets the verb, the expected contract type name as a
 * string, the body for POST and PUT, and an absolute Uri made from the client's base URL plus the
 * same relative paths. Reads send only maintenanceMode by default, with no filter key, and accept
 * extra query parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class BatchTypesFacadeBatch
    {
        /// <summary>
        /// Held only to read the base URL; none of the calls made here go over the network.
        /// </summary>
        private IRestClient restClient;

        public BatchTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary> Searches BatchTypes by filter. </summary>
        public Request GetAll( bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null )
        {
            // Every request here starts with Id 0 and ContinueOnError false. The dependencies
            // argument is stored as given, including null.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BatchTypes",
                Content = null
            };

            // maintenanceMode defaults to false. Passing null still keeps the key, with a null
            // value, for BuildQueryStrings to handle.
            var queryParams = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode }};

            // This step is skipped when queryParameters is null. Otherwise, a key equal to
            // "maintenanceMode" makes ToDictionary throw ArgumentException instead of overriding
            // the default.
            if (queryParameters != null)
                queryParams = queryParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // With default arguments this is base URL + "ReferenceData/BatchTypes/" + the helper's
            // query string for maintenanceMode alone.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/BatchTypes/" + QueryStringHelper.BuildQueryStrings(queryParams);
            return request;
        }

        /// <summary> Retrieves a short summary of all BatchTypes in the system. </summary>
        public Request GetSummaries( DependsOnRequests dependsOnRequests = null )
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BatchTypeSummaries",
                Content = null
            };

            

            // Takes no parameters beyond dependencies, so the summary Uri is fixed.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/BatchTypes/Summary";
            return request;
        }

        /// <summary> Retrieves BatchType for ID. </summary>
        public Request Get( int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null )
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BatchType",
                Content = null
            };

            var queryParams = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode }};

            if (queryParameters != null)
                queryParams = queryParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id is formatted into the path, and the query string is attached immediately
            // after it.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BatchTypes/{id}{QueryStringHelper.BuildQueryStrings(queryParams)}";
            return request;
        }

        /// <summary> Creates a new BatchType </summary>
        public Request Create( BatchType data, DependsOnRequests dependsOnRequests = null )
        {
            // The POST carries the BatchType as Content and expects a BatchType back, named by its
            // fully qualified type string.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.BatchType",
                Content = data
            };

            

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/BatchTypes/";
            return request;
        }

        /// <summary> Updates BatchType for ID. </summary>
        public Request Update( int id, BatchType data, DependsOnRequests dependsOnRequests = null )
        {
            // The path id alone picks the record; the fields of data are not checked against it.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.BatchType",
                Content = data
            };

            

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BatchTypes/{id}";
            return request;
        }

        /// <summary> Deletes BatchType for ID </summary>
        public Request Delete( int id, DependsOnRequests dependsOnRequests = null )
        {
            // The DELETE has no Content and names NoResponse as its return type.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                Content = null
            };

            

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BatchTypes/{id}";
            return request;
        }

    }
}
