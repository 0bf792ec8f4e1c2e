/*
 * Builds affiliation type reference data requests as Request objects without sending them,
 * mirroring the endpoints of AffiliationTypesFacade. Each Uri is absolute, made from the client's
 * base URL plus the path. Every method fills one Request with a verb, body, dependency list and
 * expected response type name. As in the direct facade, only GetAll adds constituentTypeId to its
 * query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Ralnetor.Service.Facade
{
    public class AffiliationTypesFacadeBatch
    {
        /// <summary>
        /// Set by the constructor and read by each method only through GetBaseUrl.
        /// </summary>
        private IRestClient restClient;

        public AffiliationTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// The query holds constituentTypeId, filter and maintenanceMode, and dependsOnRequests
        /// sits before queryParameters in the signature.
        /// </summary>
        public Service.Contract.Request GetAll(string constituentTypeId = "", string filter = "readwrite", bool? maintenanceMode = false, Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "constituentTypeId", constituentTypeId },
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            // The three defaults come first in the concatenation. An extra with any of their names
            // throws ArgumentException in ToDictionary rather than overriding them.
            if (queryParameters != null)
            {
                parameters = new Dictionary<string, object>(parameters.Concat(queryParameters)
                                      .ToDictionary(e => e.Key, e => e.Value));
            }

            // Id is always 0 and ContinueOnError always false. DependsOnRequests is passed through
            // unchanged, and the expected type is recorded as a full type name string.
            var request = new Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = null,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = restClient.GetBaseUrl() + "ReferenceData/AffiliationTypes/" + QueryStringHelper.BuildQueryStrings(parameters),
                ReturnTypeString = typeof(Ralnetor.Service.Contract.AffiliationTypes).FullName
            };

            return request;
        }

        /// <summary>
        /// The Summary path is fixed, so only the dependency list varies.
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
                Uri = restClient.GetBaseUrl() + "ReferenceData/AffiliationTypes/Summary",
                ReturnTypeString = typeof(Ralnetor.Service.Contract.AffiliationTypeSummaries).FullName
            };

            return request;
        }

        /// <summary>
        /// No constituentTypeId here. The query string sits right after the id with no slash, so id
        /// 5 gives AffiliationTypes/5 followed by the built query string.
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
                Uri = $"{restClient.GetBaseUrl()}ReferenceData/AffiliationTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}",
                ReturnTypeString = typeof(Ralnetor.Service.Contract.AffiliationType).FullName
            };

            return request;
        }

        /// <summary>
        /// POSTs the AffiliationType as Content to the collection path with its trailing slash, and
        /// expects an AffiliationType back.
        /// </summary>
        public Service.Contract.Request Create(Service.Contract.AffiliationType data, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = data,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Uri = restClient.GetBaseUrl() + "ReferenceData/AffiliationTypes/",
                ReturnTypeString = typeof(Ralnetor.Service.Contract.AffiliationType).FullName
            };

            return request;
        }

        /// <summary>
        /// Carries the same Content and return type as Create, but as a PUT to the id path with no
        /// query string.
        /// </summary>
        public Service.Contract.Request Update(int id, Service.Contract.AffiliationType data, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var request = new Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = data,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                Uri = $"{restClient.GetBaseUrl()}ReferenceData/AffiliationTypes/{id}",
                ReturnTypeString = typeof(Ralnetor.Service.Contract.AffiliationType).FullName
            };

            return request;
        }

        /// <summary>
        /// Content is null, and the response type is the literal NoResponse name instead of a
        /// typeof value.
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
                Uri = $"{restClient.GetBaseUrl()}ReferenceData/AffiliationTypes/{id}",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            return request;
        }

    }
}
