/*
 * Builds activity type reference data requests as Request objects without sending them, one method
 * per read or write operation. Each method fills the same Request shape: an HTTP verb, an absolute
 * Uri made from the client's base URL plus a path, an optional body in Content, the caller's
 * dependency list, and the full name of the type the response should be read as. The client is
 * only asked for its base URL here. Running, ordering and linking the requests is left to whatever
 * receives them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Ralnetor.Service.Facade
{
    public class ActivityTypesFacadeBatch
    {
        /// <summary>
        /// Set only by the constructor and read by every method for its base URL, so a null client
        /// is not caught at construction and fails on the first method call instead.
        /// </summary>
        private IRestClient restClient;

        public ActivityTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// The query holds filter and maintenanceMode plus any extras from the caller, and the path
        /// keeps its trailing slash before the built query string.
        /// </summary>
        public Service.Contract.Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            // Extras are concatenated after the two defaults. ToDictionary throws
            // ArgumentException on a repeated key, so an extra named filter or maintenanceMode
            // throws here rather than overriding the value; pass those through the method
            // arguments instead.
            if (queryParameters != null)
            {
                parameters = new Dictionary<string, object>(parameters.Concat(queryParameters)
                                      .ToDictionary(e => e.Key, e => e.Value));
            }

            // In this class Id is always 0 and ContinueOnError always false, while
            // DependsOnRequests is passed through exactly as given and is null when the caller
            // supplies none.
            var request = new Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = null,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = restClient.GetBaseUrl() + "ReferenceData/ActivityTypes/" + QueryStringHelper.BuildQueryStrings(parameters),
                ReturnTypeString = typeof(Ralnetor.Service.Contract.ActivityTypes).FullName
            };

            return request;
        }

        /// <summary>
        /// Takes no query parameters: the Summary path is fixed, and only the dependency list
        /// varies between calls.
        /// </summary>
        public Service.Contract.Request GetSummaries(Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = null,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = restClient.GetBaseUrl() + "ReferenceData/ActivityTypes/Summary",
                ReturnTypeString = typeof(Ralnetor.Service.Contract.ActivityTypeSummaries).FullName
            };

            return request;
        }

        /// <summary>
        /// The id is written into the path, and the query string is appended directly after it with
        /// no slash. For example, id 42 gives ActivityTypes/42 followed by whatever
        /// BuildQueryStrings returns.
        /// </summary>
        public Service.Contract.Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
            {
                parameters = new Dictionary<string, object>(parameters.Concat(queryParameters)
                                      .ToDictionary(e => e.Key, e => e.Value));
            }

            var request = new Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = null,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActivityTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}",
                ReturnTypeString = typeof(Ralnetor.Service.Contract.ActivityType).FullName
            };

            return request;
        }

        /// <summary>
        /// The ActivityType object goes into Content unchanged. POST targets the collection path
        /// with its trailing slash, and the response is expected as a single ActivityType.
        /// </summary>
        public Service.Contract.Request Create(Service.Contract.ActivityType data, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = data,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Uri = restClient.GetBaseUrl() + "ReferenceData/ActivityTypes/",
                ReturnTypeString = typeof(Ralnetor.Service.Contract.ActivityType).FullName
            };

            return request;
        }

        /// <summary>
        /// Uses the same Content and return type as Create, but sends a PUT to the id path and adds
        /// no query string.
        /// </summary>
        public Service.Contract.Request Update(int id, Service.Contract.ActivityType data, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = data,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActivityTypes/{id}",
                ReturnTypeString = typeof(Ralnetor.Service.Contract.ActivityType).FullName
            };

            return request;
        }

        /// <summary>
        /// Content stays null, and ReturnTypeString names NoResponse as a literal string instead of
        /// taking it from typeof as the other methods do.
        /// </summary>
        public Service.Contract.Request Delete(int id, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = null,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                Uri = $"{restClient.GetBaseUrl()}ReferenceData/ActivityTypes/{id}",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            return request;
        }

    }
}
