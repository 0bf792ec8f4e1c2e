/*
 * Covers the Finance/Documents endpoints in two forms. DocumentsFacade sends each call through the
 * injected client and awaits a typed RestResponse. DocumentsFacadeBatch returns matching Request
 * descriptions that carry the base URL, a ReturnTypeString naming the same contract type, and
 * optional DependsOnRequests. Reads cover a full list, a summary list and a single document, with
 * both lists optionally filtered by stepId, plus a settings lookup. The only write is Delete, and
 * paths and parameters match between the two classes method for method.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class DocumentsFacade
    { 
        private IRestClient restClient;
        public DocumentsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// stepId 4 gives QueryStringHelper the single entry stepId=4, and its output follows the
        /// trailing slash of Finance/Documents/.
        /// </summary>
        public async Task<RestResponse<Service.Contract.Documents>> GetAll(int? stepId = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                { "stepId", stepId}
            };
            string uri = "Finance/Documents/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.Documents>();
        }

        /// <summary>
        /// Uses the same filter as GetAll but targets Finance/Documents/Summary/ and reads
        /// DocumentSummaries, a different contract type from Documents.
        /// </summary>
        public async Task<RestResponse<Service.Contract.DocumentSummaries>> GetAllSummary(int? stepId = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                { "stepId", stepId}
            };
            string uri = "Finance/Documents/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.DocumentSummaries>();
        }

        /// <summary>
        /// Document 15 reads Finance/Documents/15.
        /// </summary>
        public async Task<RestResponse<Service.Contract.Document>> Get(int documentId)
        { 
            string uri = string.Format("Finance/Documents/{0}", documentId);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.Document>();
        }

        /// <summary>
        /// Takes no arguments and uses a fixed path, so every call asks for the same
        /// DocumentSettings resource.
        /// </summary>
        public async Task<RestResponse<Service.Contract.DocumentSettings>> Settings()
        { 
            string uri = "Finance/Documents/Settings";
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.DocumentSettings>();
        }

        /// <summary>
        /// Sends no body, and the result is typed RestResponse&lt;NoResponse&gt; rather than a
        /// document.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int documentId)
        { 
            string uri = string.Format("Finance/Documents/{0}", documentId);

            return await restClient
                .AtUrl(uri)
                .Delete();
        }
    }

    /// <summary>
    /// Builds Request objects that mirror DocumentsFacade. Every Request gets Id 0 and
    /// ContinueOnError false, and Content is null because none of these methods sends a body.
    /// </summary>
    public class DocumentsFacadeBatch
    { 
        private IRestClient restClient;
        public DocumentsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Builds the same stepId dictionary as the direct GetAll, with the base URL prepended and
        /// no separator added.
        /// </summary>
        public Service.Contract.Request GetAll(int? stepId = null, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.Documents",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            var parameters = new Dictionary<string, object>()
            {
                { "stepId", stepId }
            };

            request.Uri = restClient.GetBaseUrl() + "Finance/Documents/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }

        /// <summary>
        /// Adds the Summary/ segment before the query suffix. ReturnTypeString names
        /// DocumentSummaries, matching the direct GetAllSummary.
        /// </summary>
        public Service.Contract.Request GetAllSummary(int? stepId = null, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.DocumentSummaries",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            var parameters = new Dictionary<string, object>()
            {
                { "stepId", stepId }
            };

            request.Uri = restClient.GetBaseUrl() + "Finance/Documents/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }

        /// <summary>
        /// Document 15 yields the base URL followed by Finance/Documents/15.
        /// </summary>
        public Service.Contract.Request Get(int documentId, Service.Contract.DependsOnRequests  dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.Document",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            request.Uri = string.Format("{0}Finance/Documents/{1}", restClient.GetBaseUrl(),documentId);

            return request;
        }

        /// <summary>
        /// Takes only dependsOnRequests, since the settings path is fixed.
        /// </summary>
        public Service.Contract.Request Settings(Service.Contract.DependsOnRequests  dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.DocumentSettings",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            request.Uri = restClient.GetBaseUrl() + "Finance/Documents/Settings";

            return request;
        }

        /// <summary>
        /// The DELETE shares the single-document path with Get, so only HttpMethod and
        /// ReturnTypeString tell the two requests apart.
        /// </summary>
        public Service.Contract.Request Delete(int documentId, Service.Contract.DependsOnRequests  dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "DELETE",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            request.Uri = string.Format("{0}Finance/Documents/{1}", restClient.GetBaseUrl(),documentId);

            return request;
        }
    }
}
