using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of WebContentTypesFacade; each method returns an unsent Request whose URI
    /// already includes the base URL, so the batch can be executed without further path resolution.
    /// </summary>
    public class WebContentTypesFacadeBatch
    {
        private IRestClient restClient;

        public WebContentTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
	
        /// <summary>
        /// Returns all web content type codes. Use of the filter parameter
        /// allows the user to specify criteria used to filter the web content types. 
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
            // DependsOnRequests is stored as given, including null, which means the request has no
            // prerequisites within the batch.
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.WebContentTypes",
            };
            // GET requests carry no body, so Content is cleared explicitly.
            request.Content = null;

            // Defaults match the direct facade, so a batch and a direct call with the same
            // arguments produce the same query string.
            var paramaters = new Dictionary<string, object>()
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
            {
                // Caller keys that collide with "filter" or "maintenanceMode" throw
                // ArgumentException here rather than replacing the defaults.
                paramaters = paramaters
                            .Concat(queryParameters)
                            .ToDictionary(e => e.Key, e => e.Value);
            }

            request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/WebContentTypes/" + QueryStringHelper.BuildQueryStrings(paramaters);

            return request;
        }

        /// <summary>
        /// Returns a list of all existing web content type codes, but does not return the Codelist description nor any of the other standard Codelist columns. Used to validate that a given code is valid when a Codelist is employed by the UI. 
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
                ReturnTypeString = "Ralnetor.Service.Contract.WebContentTypeSummaries",
            };
            request.Content = null;

            request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/WebContentTypes/Summary";

            return request;
        }

        /// <summary>
        /// Returns the matching web content type codes. Use of the filter parameter
        /// allows the user to specify criteria used to filter the web content types. 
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
            // ReturnTypeString names the full contract type so the batch response can be
            // deserialized by name; it must stay in step with the contract namespace.
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.WebContentType",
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

            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/WebContentTypes/{id}{QueryStringHelper.BuildQueryStrings(paramaters)}";

            return request;
        }

        /// <summary>
        /// Returns the application data pertaining to database table WBWBPG.
        /// </summary>
        ///<param name="id">id.</param>
        ///<param name="dependsOnRequests">Any requests in a batch that need to be completed before we can run this one.</param>
        public Request GetDataFor(int? id = null, DependsOnRequests dependsOnRequests = null)
        {
            // queryParameters is not accepted here, so only the id key can ever reach the query
            // string.
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.WebContentTypeDataItems",
            };
            request.Content = null;

            var paramaters = new Dictionary<string, object>()
            {
                { "id", id },
            };

            request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/WebContentTypes/Data" + QueryStringHelper.BuildQueryStrings(paramaters);

            return request;
        }

        /// <summary>
        /// Creates a web content type code.
        /// </summary>
        ///<param name="data">The web content type code.</param>
        ///<param name="dependsOnRequests">Any requests in a batch that need to be completed before we can run this one.</param>
        public Request Create(WebContentType data, DependsOnRequests dependsOnRequests = null)
        {
            // Create reuses the WebContentType return type name, so the batch expects the created
            // object back in the response body.
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.WebContentType",
            };
            // The data object is stored by reference and serialized when the batch runs, so later
            // changes to it before sending are included.
            request.Content = data;

            request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/WebContentTypes/";

            return request;
        }

        /// <summary>
        /// Updates the matching web content type code if it exists. 
        /// </summary>
        ///<param name="id">id.</param>
        ///<param name="data">Object to update with.</param>
        ///<param name="dependsOnRequests">Any requests in a batch that need to be completed before we can run this one.</param>
        public Request Update(int id, WebContentType data, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.WebContentType",
            };
            request.Content = data;

            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/WebContentTypes/{id}";

            return request;
        }

        /// <summary>
        /// Deletes a web content type code.
        /// </summary>
        ///<param name="id">id.</param>
        ///<param name="dependsOnRequests">Any requests in a batch that need to be completed before we can run this one.</param>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // NoResponse is named as the return type so the batch does not try to read a body for
            // deletes.
            Request request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
            };
            request.Content = null;

            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/WebContentTypes/{id}";

            return request;
        }
    }
}
