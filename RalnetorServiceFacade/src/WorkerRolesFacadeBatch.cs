using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of WorkerRolesFacade; methods only build Request objects with absolute
    /// URIs and leave sending to the batch.
    /// </summary>
    public class WorkerRolesFacadeBatch
    {
        private IRestClient restClient;

        public WorkerRolesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
	
        /// <summary>
        /// Returns all worker role codes. Use of the filter parameter
        /// allows the user to specify criteria used to filter the worker roles. 
        /// The Maintenance Mode parameter specifies whether or not maintenance mode checking should be performed. If this
        /// parameter is true, the code will check for an active maintenance mode rule and return an error message if
        /// necessary. If this parameter is false, the code will bypass the maintenance mode checking and return
        /// the requested data, regardless of whether an active maintenance mode rule  exists. Specify a value of true for
        /// most API calls.
        ///</summary>
        ///<param name="filter">filter.</param>
        ///<param name="maintenanceMode">maintenanceMode.</param>
        ///<param name="dependsOnRequests">Any requests in a batch that need to be completed before we can run this one.</param>
        ///<param name="queryParameters">Additional Query Parameters.</param>
        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Every request is marked with Id 0 and ContinueOnError false, so a failure stops
            // dependent work unless the caller changes these.
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerRoles",
            };
            request.Content = null;

            var paramaters = new Dictionary<string, object>()
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
            {
                // Duplicate keys between defaults and queryParameters throw ArgumentException
                // while building, before the request joins a batch.
                paramaters = paramaters
                            .Concat(queryParameters)
                            .ToDictionary(e => e.Key, e => e.Value);
            }

            request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/WorkerRoles/" + QueryStringHelper.BuildQueryStrings(paramaters);

            return request;
        }

        /// <summary>
        /// Returns a list of all existing worker role codes, but does not return the Codelist description nor any of the other standard Codelist columns. Used to validate that a given code is valid when a Codelist is employed by the UI. 
        /// </summary>
        ///<param name="dependsOnRequests">Any requests in a batch that need to be completed before we can run this one.</param>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerRoleSummaries",
            };
            request.Content = null;

            request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/WorkerRoles/Summary";

            return request;
        }

        /// <summary>
        /// Returns the matching worker role codes. Use of the filter parameter
        /// allows the user to specify criteria used to filter the worker roles. 
        /// The Maintenance Mode parameter specifies whether or not maintenance mode checking should be performed. If this
        /// parameter is true, the code will check for an active maintenance mode rule and return an error message if
        /// necessary. If this parameter is false, the code will bypass the maintenance mode checking and return
        /// the requested data, regardless of whether an active maintenance mode rule  exists. Specify a value of true for
        /// most API calls.
        ///</summary>
        ///<param name="id">id.</param>
        ///<param name="filter">filter.</param>
        ///<param name="maintenanceMode">maintenanceMode.</param>
        ///<param name="dependsOnRequests">Any requests in a batch that need to be completed before we can run this one.</param>
        ///<param name="queryParameters">Additional Query Parameters.</param>
        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerRole",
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

            // The base URL must end with a slash, since the path is appended directly, e.g. base
            // ".../api/" and id 3 give ".../api/ReferenceData/WorkerRoles/3".
            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/WorkerRoles/{id}{QueryStringHelper.BuildQueryStrings(paramaters)}";

            return request;
        }

        /// <summary>
        /// Creates a worker role code.
        /// </summary>
        ///<param name="data">The worker role code.</param>
        ///<param name="dependsOnRequests">Any requests in a batch that need to be completed before we can run this one.</param>
        public Request Create(WorkerRole data, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerRole",
            };
            // The body is stored as the given object and only serialized when the batch is sent.
            request.Content = data;

            request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/WorkerRoles/";

            return request;
        }

        /// <summary>
        /// Updates the matching worker role code if it exists. 
        /// </summary>
        ///<param name="id">id.</param>
        ///<param name="data">Object to update with.</param>
        ///<param name="dependsOnRequests">Any requests in a batch that need to be completed before we can run this one.</param>
        public Request Update(int id, WorkerRole data, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerRole",
            };
            request.Content = data;

            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/WorkerRoles/{id}";

            return request;
        }

        /// <summary>
        /// Deletes a worker role code.
        /// </summary>
        ///<param name="id">id.</param>
        ///<param name="dependsOnRequests">Any requests in a batch that need to be completed before we can run this one.</param>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // The DELETE request has no body and expects NoResponse, so dependent requests can
            // rely only on its success, not on returned data.
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
            };
            request.Content = null;

            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/WorkerRoles/{id}";

            return request;
        }
    }
}
