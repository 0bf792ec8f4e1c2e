using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds queued Request objects for Action Types; each request is sent only when the caller
    /// submits it, possibly after the requests listed in DependsOnRequests.
    /// </summary>
    public class ActionTypesFacadeBatch
    {
        private IRestClient restClient;

        public ActionTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve all Action Types 
        /// </remarks> 
        /// <param name="maintenanceMode">Only used by Ralnetor Configuration Manager</param>
        /// <param name="dependsOnRequests">An object storing the Ids of Requests, that must be executed first.</param>
        /// <param name="queryParameters">Query string parameters for call</param>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<String, Object> queryParameters = null)
        {
            // Id 0 and ContinueOnError false are fixed defaults; the caller sets them on the
            // returned Request when a batch needs something else.
            var request = new Request() {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ActionTypes"
            };
            request.Content = null;
            var queries = new Dictionary<String, Object>{
                { "maintenanceMode", maintenanceMode },
            };
            // Merging throws ArgumentException when queryParameters repeats "maintenanceMode";
            // with null the built-in dictionary is used on its own.
            var allQueries = queryParameters != null ? queries.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value) : queries;
            // The Uri is absolute, combining the base URL read now with the path and the query
            // string appended right after the trailing slash.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActionTypes/{QueryStringHelper.BuildQueryStrings(allQueries)}";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve summaries of all Action Types 
        /// </remarks> 
        /// <param name="dependsOnRequests">An object storing the Ids of Requests, that must be executed first.</param>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ActionTypeSummaries"
            };
            request.Content = null;
            // Summary requests never carry maintenanceMode or caller query parameters.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActionTypes/Summary";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve an Action Type 
        /// </remarks> 
        /// <param name="id">Id of Action Type to retrieve</param>
        /// <param name="maintenanceMode">Only used by Ralnetor Configuration Manager</param>
        /// <param name="dependsOnRequests">An object storing the Ids of Requests, that must be executed first.</param>
        /// <param name="queryParameters">Query string parameters for call</param>
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<String, Object> queryParameters = null)
        {
            var request = new Request() {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ActionType"
            };
            request.Content = null;
            var queries = new Dictionary<String, Object>{
                { "maintenanceMode", maintenanceMode },
            };
            var allQueries = queryParameters != null ? queries.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value) : queries;
            // The id goes straight before the query string, for example id 3 gives
            // ".../ActionTypes/3" plus the query string.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActionTypes/{id}{QueryStringHelper.BuildQueryStrings(allQueries)}";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables saving an Action Type to Ralnetor 
        /// </remarks> 
        /// <param name="data">Action Type data</param>
        /// <param name="dependsOnRequests">An object storing the Ids of Requests, that must be executed first.</param>
        public Request Create(ActionType data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ActionType"
            };
            // The data object is held by reference until the batch is sent, so later changes to it
            // are what gets sent.
            request.Content = data;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActionTypes/";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables updating an Action Type in Ralnetor 
        /// </remarks> 
        /// <param name="id">Id of Action Type to update</param>
        /// <param name="data">Action Type data</param>
        /// <param name="dependsOnRequests">An object storing the Ids of Requests, that must be executed first.</param>
        public Request Update(int id, ActionType data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ActionType"
            };
            request.Content = data;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActionTypes/{id}";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables deleting an Action Type in Ralnetor 
        /// </remarks> 
        /// <param name="id">Id of Action Type to delete</param>
        /// <param name="dependsOnRequests">An object storing the Ids of Requests, that must be executed first.</param>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            request.Content = null;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActionTypes/{id}";
            return request;
        }
    }
}
