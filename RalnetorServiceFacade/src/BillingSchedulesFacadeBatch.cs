/*
 * Builds Request descriptions for the BillingSchedules reference-data endpoints without sending
 * them, matching BillingSchedulesFacade operation for operation. Each method also takes an
 * optional DependsOnRequests that links the request to others. Every request gets a verb, the
 * expected contract type name as a string, a body only for create and update, and an absolute Uri
 * made from the client's base URL and the same relative paths. Reads send filter and
 * maintenanceMode by default and can be extended with extra query parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class BillingSchedulesFacadeBatch
    {
        /// <summary>
        /// Used only for GetBaseUrl, so every Uri this instance produces shares one prefix.
        /// </summary>
        private IRestClient restClient;

        public BillingSchedulesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary> Searches BillingSchedules by filter. </summary>
        public Request GetAll( string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null )
        {
            // Id 0 and ContinueOnError false are set the same way in every method. The caller's
            // dependencies are kept as given, and null means none.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BillingSchedules",
                Content = null
            };

            // Starts from filter = "readwrite" and maintenanceMode = false unless the caller
            // passes other values, including null, through the named arguments.
            var queryParams = new Dictionary<string, object>() { { "filter", filter },{ "maintenanceMode", maintenanceMode }};

            // The caller's entries are concatenated after the defaults. A repeated key such as
            // "filter" makes ToDictionary throw ArgumentException instead of replacing the default
            // value.
            if (queryParameters != null)
                queryParams = queryParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The query string is glued directly onto the collection path after its trailing
            // slash.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/BillingSchedules/" + QueryStringHelper.BuildQueryStrings(queryParams);
            return request;
        }

        /// <summary> Retrieves a short summary of all BillingSchedules in the system. </summary>
        public Request GetSummaries( DependsOnRequests dependsOnRequests = null )
        {
            // Summaries take no filter or query parameters, so only the dependencies vary between
            // calls.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BillingScheduleSummaries",
                Content = null
            };

            

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/BillingSchedules/Summary";
            return request;
        }

        /// <summary> Retrieves BillingSchedule for ID. </summary>
        public Request Get( int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null )
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BillingSchedule",
                Content = null
            };

            var queryParams = new Dictionary<string, object>() { { "filter", filter },{ "maintenanceMode", maintenanceMode }};

            if (queryParameters != null)
                queryParams = queryParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // For example, id 3 gives base URL + "ReferenceData/BillingSchedules/3" followed
            // immediately by the helper's query string.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BillingSchedules/{id}{QueryStringHelper.BuildQueryStrings(queryParams)}";
            return request;
        }

        /// <summary> Creates a new BillingSchedule </summary>
        public Request Create( BillingSchedule data, DependsOnRequests dependsOnRequests = null )
        {
            // The schedule becomes Content for the POST, and the same contract type is named as
            // the response type.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.BillingSchedule",
                Content = data
            };

            

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/BillingSchedules/";
            return request;
        }

        /// <summary> Updates BillingSchedule for ID. </summary>
        public Request Update( int id, BillingSchedule data, DependsOnRequests dependsOnRequests = null )
        {
            // The id in the path selects the schedule; data is carried as the body without being
            // checked against that id.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.BillingSchedule",
                Content = data
            };

            

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BillingSchedules/{id}";
            return request;
        }

        /// <summary> Deletes BillingSchedule for ID </summary>
        public Request Delete( int id, DependsOnRequests dependsOnRequests = null )
        {
            // The DELETE has no body and names NoResponse as its return type.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
               Content = null
            };

            

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BillingSchedules/{id}";
            return request;
        }

    }
}
