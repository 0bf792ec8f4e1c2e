using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds batch requests for the user group endpoints without sending them; each returned
    /// Request is filled in by the caller's batch and only carries the URI, method, body and
    /// expected return type.
    /// </summary>
    public class UserGroupsFacadeBatch
    {
        private IRestClient restClient;

        public UserGroupsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
	
        /// <summary>
        /// Returns all User Groups.
        /// </summary>
        ///<param name="filter">filter.</param>
        ///<param name="maintenanceMode">maintenanceMode.</param>
        ///<param name="dependsOnRequests">Any requests in a batch that need to be completed before we can run this one.</param>
        ///<param name="queryParameters">Additional Query Parameters.</param>
        public Request GetAll(string filter = "", string maintenanceMode = "", DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Id is left at 0 and ContinueOnError at false for every request built here, so any
            // identity or error policy must be set on the returned Request by the caller.
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.UserGroups",
            };
            request.Content = null;

            // Unlike the other facades, filter and maintenanceMode are strings here and default to
            // empty, so both keys are always passed to the query string builder even when the
            // caller gives nothing.
            var paramaters = new Dictionary<string, object>()
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
            {
                // ToDictionary throws ArgumentException when a caller key repeats "filter" or
                // "maintenanceMode", so extra parameters can add keys but never override the two
                // built-in ones.
                paramaters = paramaters
                            .Concat(queryParameters)
                            .ToDictionary(e => e.Key, e => e.Value);
            }

            // The base URL is expected to end with a slash, since the relative path is appended
            // directly without a separator.
            request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/UserGroups/" + QueryStringHelper.BuildQueryStrings(paramaters);

            return request;
        }

        ///<param name="dependsOnRequests">Any requests in a batch that need to be completed before we can run this one.</param>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.UserGroupSummaries",
            };
            request.Content = null;

            // Summary takes no filter or extra parameters, so the URI is fixed apart from the base
            // URL.
            request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/UserGroups/Summary";

            return request;
        }

        /// <summary>
        /// Returns the requested User Groups.
        /// </summary>
        ///<param name="filter">filter options.</param>
        ///<param name="maintenanceMode">maintenanceMode.</param>
        ///<param name="dependsOnRequests">Any requests in a batch that need to be completed before we can run this one.</param>
        ///<param name="queryParameters">Additional Query Parameters.</param>
        public Request Get(string id, string filter = "", string maintenanceMode = "", DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.UserGroup",
            };
            request.Content = null;

            var paramaters = new Dictionary<string, object>()
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
            {
                paramaters = paramaters
                            .Concat(queryParameters)
                            .ToDictionary(e => e.Key, e => e.Value);
            }

            // The id is a string and is concatenated unescaped, so it must already be URL-safe; an
            // empty id yields the same path as GetAll.
            request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/UserGroups/" + id + QueryStringHelper.BuildQueryStrings(paramaters);

            return request;
        }
    }
}
