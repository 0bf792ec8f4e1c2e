/*
 * Builds address type reference data requests as Request objects without sending them. The
 * endpoints match those in AddressTypesFacade, but each Uri here is absolute because GetBaseUrl is
 * prefixed, whereas the direct facade passes relative paths to AtUrl. Every method fills one
 * Request with a verb, Uri, optional body, the caller's dependency list and the expected response
 * type name, then returns it for a caller to submit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Ralnetor.Service.Facade
{
    public class AddressTypesFacadeBatch
    {
        /// <summary>
        /// Stored once by the constructor. It is used only for GetBaseUrl, so no network traffic
        /// happens in this class.
        /// </summary>
        private IRestClient restClient;

        public AddressTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// dependsOnRequests comes before queryParameters in the signature, unlike the direct
        /// facade, so positional callers need to supply it first.
        /// </summary>
        public Service.Contract.Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            // Defaults come first in the concatenation. A repeated key makes ToDictionary throw
            // ArgumentException, so extras cannot replace filter or maintenanceMode.
            if (queryParameters != null)
            {
                parameters = new Dictionary<string, object>(parameters.Concat(queryParameters)
                                      .ToDictionary(e => e.Key, e => e.Value));
            }

            // Id is always 0 and ContinueOnError always false. The expected response type is held
            // only as a full type name string taken from typeof.
            var request = new Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = null,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = restClient.GetBaseUrl() + "ReferenceData/AddressTypes/" + QueryStringHelper.BuildQueryStrings(parameters),
                ReturnTypeString = typeof(Ralnetor.Service.Contract.AddressTypes).FullName
            };

            return request;
        }

        /// <summary>
        /// The Summary path is fixed, so the only input is the optional dependency list.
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
                Uri = restClient.GetBaseUrl() + "ReferenceData/AddressTypes/Summary",
                ReturnTypeString = typeof(Ralnetor.Service.Contract.AddressTypeSummaries).FullName
            };

            return request;
        }

        /// <summary>
        /// The query string follows the id directly, with no slash between them. For example, id 3
        /// produces AddressTypes/3 followed by the output of BuildQueryStrings.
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
                Uri = $"{restClient.GetBaseUrl()}ReferenceData/AddressTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}",
                ReturnTypeString = typeof(Ralnetor.Service.Contract.AddressType).FullName
            };

            return request;
        }

        /// <summary>
        /// The AddressType goes into Content unchanged and is POSTed to the collection path with
        /// its trailing slash. The response type matches the body type.
        /// </summary>
        public Service.Contract.Request Create(Service.Contract.AddressType data, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = data,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Uri = restClient.GetBaseUrl() + "ReferenceData/AddressTypes/",
                ReturnTypeString = typeof(Ralnetor.Service.Contract.AddressType).FullName
            };

            return request;
        }

        /// <summary>
        /// Builds a PUT to the id path with the AddressType as Content. It adds no query string,
        /// unlike Get.
        /// </summary>
        public Service.Contract.Request Update(int id, Service.Contract.AddressType data, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = data,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                Uri = $"{restClient.GetBaseUrl()}ReferenceData/AddressTypes/{id}",
                ReturnTypeString = typeof(Ralnetor.Service.Contract.AddressType).FullName
            };

            return request;
        }

        /// <summary>
        /// No body is sent, and the return type is given as the literal NoResponse name rather than
        /// through typeof.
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
                Uri = $"{restClient.GetBaseUrl()}ReferenceData/AddressTypes/{id}",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            return request;
        }

    }
}
