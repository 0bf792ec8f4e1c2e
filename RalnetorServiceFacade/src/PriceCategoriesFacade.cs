/*
 * Exposes the ReferenceData/PriceCategories endpoints. PriceCategoriesFacade performs each
 * operation immediately through the stored IRestClient and returns the awaited typed response.
 * PriceCategoriesFacadeBatch returns Request descriptions of the same operations without sending
 * them, each with its full URL, verb, body and expected type name. The client given to each
 * constructor is the only state, so no call order is required. Matching methods in the two classes
 * build the same paths and merge parameters the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class PriceCategoriesFacade
    {
        /// <summary>
        /// Assigned once in the constructor and used by every method through AtUrl.
        /// </summary>
        private IRestClient restClient;

        public PriceCategoriesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Without arguments the query still holds maintenanceMode=false, because the default is
        /// false and not null.
        /// </summary>
        public async Task<RestResponse<PriceCategories>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            // Concat puts the flag first and the caller's pairs after it. ToDictionary rejects a
            // second "maintenanceMode" key with ArgumentException, so the method throws instead of
            // sending.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // Collection path with a trailing slash; BuildQueryStrings output is placed right
            // after it.
            string uri = $"ReferenceData/PriceCategories/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<PriceCategories>();
        }

        /// <summary>
        /// No parameters at all, so the Summary path is requested without a query string.
        /// </summary>
        public async Task<RestResponse<PriceCategorySummaries>> GetSummaries()
        {

            string uri = $"ReferenceData/PriceCategories/Summary";

            return await restClient.AtUrl(uri).Get<PriceCategorySummaries>();
        }

        public async Task<RestResponse<PriceCategory>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // Example: id 7 gives "ReferenceData/PriceCategories/7" immediately followed by the
            // helper's output for the merged dictionary.
            string uri = $"ReferenceData/PriceCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<PriceCategory>();
        }

        public async Task<RestResponse<PriceCategory>> Create(PriceCategory data)
        {
            string uri = $"ReferenceData/PriceCategories/";

            // The posted PriceCategory and the response share one type, given as both generic
            // arguments.
            return await restClient.AtUrl(uri).Post<PriceCategory, PriceCategory>(data);
        }

        public async Task<RestResponse<PriceCategory>> Update(int id, PriceCategory data)
        {
            string uri = $"ReferenceData/PriceCategories/{id}";

            // Targets the id path; this method does not check that data matches id.
            return await restClient.AtUrl(uri).Put<PriceCategory, PriceCategory>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/PriceCategories/{id}";

            // No request body; the result type is RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
        }

    }

    /// <summary>
    /// Never contacts the server itself; it needs the client only to read GetBaseUrl when building
    /// absolute URIs.
    /// </summary>
    public class PriceCategoriesFacadeBatch
    {
        private IRestClient restClient;

        public PriceCategoriesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // All builders start from Id 0 and ContinueOnError false, which the caller can
            // overwrite on the returned object. ReturnTypeString is a hard-coded full name
            // matching the type the async GetAll returns, so renaming that type leaves this text
            // unchanged.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.PriceCategories" };
            request.Content = null;

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The base URL and the relative path are joined by plain concatenation with no slash
            // added.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PriceCategories/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.PriceCategorySummaries" };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PriceCategories/Summary";
            return request;
        }

        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Same pattern as GetAll, but the ReturnTypeString names a single PriceCategory.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.PriceCategory" };
            request.Content = null;

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            // Throws ArgumentException if queryParameters also contains "maintenanceMode", just
            // like GetAll.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PriceCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        public Request Create(PriceCategory data, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.PriceCategory" };
            // The entity becomes Content only for the POST and PUT builders; the others leave
            // Content null.
            request.Content = data;
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PriceCategories/";
            return request;
        }

        public Request Update(int id, PriceCategory data, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.PriceCategory" };
            request.Content = data;
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PriceCategories/{id}";
            return request;
        }

        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // Uses the NoResponse type name, matching the async Delete.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PriceCategories/{id}";
            return request;
        }
    }
}
