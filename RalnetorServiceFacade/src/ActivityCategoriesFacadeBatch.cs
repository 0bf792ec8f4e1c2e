using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds deferred Request objects for Activity Categories; nothing goes over the network until
    /// the caller submits them, in an order constrained by DependsOnRequests.
    /// </summary>
    public class ActivityCategoriesFacadeBatch
    {
        private IRestClient restClient;

        public ActivityCategoriesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve all Activity Categories 
        /// </remarks> 
        /// <param name="maintenanceMode">Only used by Ralnetor Configuration Manager</param>
        /// <param name="dependsOnRequests">An object storing the Ids of Requests, that must be executed first.</param>
        /// <param name="queryParameters">Query string parameters for call</param>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<String, Object> queryParameters = null)
        {
            // Each request begins with Id 0 and ContinueOnError false; the caller changes these on
            // the returned object when needed.
            var request = new Request() {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ActivityCategories"
            };
            request.Content = null;
            var queries = new Dictionary<String, Object>{
                { "maintenanceMode", maintenanceMode },
            };
            // Merging throws ArgumentException on a duplicate "maintenanceMode" key; with null
            // query parameters only the built-in entry is sent.
            var allQueries = queryParameters != null ? queries.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value) : queries;
            // The base URL is read when the request is built, making the Uri absolute, unlike the
            // relative paths in the direct facade.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActivityCategories/{QueryStringHelper.BuildQueryStrings(allQueries)}";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve summaries of all Activity Categories 
        /// </remarks> 
        /// <param name="dependsOnRequests">An object storing the Ids of Requests, that must be executed first.</param>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ActivityCategorySummaries"
            };
            request.Content = null;
            // Summary requests send no query parameters at all.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActivityCategories/Summary";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve an Activity Category 
        /// </remarks> 
        /// <param name="id">Id of Activity Category to retrieve</param>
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
                ReturnTypeString = "Ralnetor.Service.Contract.ActivityCategory"
            };
            request.Content = null;
            var queries = new Dictionary<String, Object>{
                { "maintenanceMode", maintenanceMode },
            };
            var allQueries = queryParameters != null ? queries.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value) : queries;
            // The id comes right before the query string, for example id 4 gives
            // ".../ActivityCategories/4" plus the query string.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActivityCategories/{id}{QueryStringHelper.BuildQueryStrings(allQueries)}";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables saving an Activity Category to Ralnetor 
        /// </remarks> 
        /// <param name="data">Activity Category data</param>
        /// <param name="dependsOnRequests">An object storing the Ids of Requests, that must be executed first.</param>
        public Request Create(ActivityCategory data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ActivityCategory"
            };
            // Content keeps a reference to data, so edits made before the batch runs change what
            // is sent.
            request.Content = data;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActivityCategories/";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables updating an Activity Category in Ralnetor 
        /// </remarks> 
        /// <param name="id">Id of Activity Category to update</param>
        /// <param name="data">Activity Category data</param>
        /// <param name="dependsOnRequests">An object storing the Ids of Requests, that must be executed first.</param>
        public Request Update(int id, ActivityCategory data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ActivityCategory"
            };
            request.Content = data;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActivityCategories/{id}";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables deleting an Activity Category in Ralnetor 
        /// </remarks> 
        /// <param name="id">Id of Activity Category to delete</param>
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
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActivityCategories/{id}";
            return request;
        }
    }
}
