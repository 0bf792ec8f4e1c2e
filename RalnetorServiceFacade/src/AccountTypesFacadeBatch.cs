using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds queued Request objects for Account Types instead of sending calls; the caller submits
    /// them later and can chain them through DependsOnRequests.
    /// </summary>
    public class AccountTypesFacadeBatch
    {
        private IRestClient restClient;

        public AccountTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve all Account Types 
        /// </remarks> 
        /// <param name="maintenanceMode">Only used by Ralnetor Configuration Manager</param>
        /// <param name="dependsOnRequests">An object storing the Ids of Requests, that must be executed first.</param>
        /// <param name="queryParameters">Query string parameters for call</param>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<String, Object> queryParameters = null)
        {
            // Every request starts with Id 0 and ContinueOnError false; any other Id or error
            // policy has to be set on the returned object by the caller.
            var request = new Request() {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.AccountTypes"
            };
            request.Content = null;
            var queries = new Dictionary<String, Object>{
                { "maintenanceMode", maintenanceMode },
            };
            // When queryParameters is non-null the two sets are merged with ToDictionary, which
            // throws ArgumentException if the caller repeats "maintenanceMode"; a caller's value
            // cannot override the built-in one. When it is null the built-in dictionary is used as
            // is.
            var allQueries = queryParameters != null ? queries.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value) : queries;
            // Unlike the direct facades, which pass a relative path to AtUrl, batch requests carry
            // an absolute Uri, so the base URL is read when the request is built. The query string
            // follows the trailing slash directly, so it must be empty or begin with its own
            // separator.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AccountTypes/{QueryStringHelper.BuildQueryStrings(allQueries)}";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve summaries of all Account Types 
        /// </remarks> 
        /// <param name="dependsOnRequests">An object storing the Ids of Requests, that must be executed first.</param>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.AccountTypeSummaries"
            };
            request.Content = null;
            // Summary takes no query parameters, so maintenanceMode is never sent here.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AccountTypes/Summary";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve an Account Type 
        /// </remarks> 
        /// <param name="id">Id of Account Type to retrieve</param>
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
                ReturnTypeString = "Ralnetor.Service.Contract.AccountType"
            };
            request.Content = null;
            var queries = new Dictionary<String, Object>{
                { "maintenanceMode", maintenanceMode },
            };
            var allQueries = queryParameters != null ? queries.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value) : queries;
            // The id sits between the path and the query string with no slash, for example id 5
            // gives "ReferenceData/AccountTypes/5" followed by the query string.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AccountTypes/{id}{QueryStringHelper.BuildQueryStrings(allQueries)}";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables saving an Account Type to Ralnetor 
        /// </remarks> 
        /// <param name="data">Account Type data</param>
        /// <param name="dependsOnRequests">An object storing the Ids of Requests, that must be executed first.</param>
        public Request Create(AccountType data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.AccountType"
            };
            // The data object is stored by reference and serialized only when the batch runs, so
            // changes made to it before then end up in the request.
            request.Content = data;
            // Create posts to the collection path with its trailing slash; Update and Delete
            // address the item path with no trailing slash.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AccountTypes/";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables updating an Account Type in Ralnetor 
        /// </remarks> 
        /// <param name="id">Id of Account Type to update</param>
        /// <param name="data">Account Type data</param>
        /// <param name="dependsOnRequests">An object storing the Ids of Requests, that must be executed first.</param>
        public Request Update(int id, AccountType data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.AccountType"
            };
            request.Content = data;
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AccountTypes/{id}";
            return request;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables deleting an Account Type in Ralnetor 
        /// </remarks> 
        /// <param name="id">Id of Account Type to delete</param>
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
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/AccountTypes/{id}";
            return request;
        }
    }
}
