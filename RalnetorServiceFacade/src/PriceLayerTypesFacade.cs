/*
 * Gives access to the ReferenceData/PriceLayerTypes endpoints. PriceLayerTypesFacade runs each
 * operation at once through its IRestClient and returns the awaited typed RestResponse.
 * PriceLayerTypesFacadeBatch builds unsent Request objects carrying the same paths as absolute
 * URLs, together with verb, body and expected type name. Each class keeps only the client from its
 * constructor, so methods can be called in any order. The list and single-item reads in both
 * classes share the same maintenanceMode-plus-extras query merge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class PriceLayerTypesFacade
    {
        /// <summary>
        /// Stored once by the constructor; all calls are routed through AtUrl on it.
        /// </summary>
        private IRestClient restClient;

        public PriceLayerTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Because maintenanceMode defaults to false, the merged dictionary is never empty, even
        /// when the caller passes no arguments.
        /// </summary>
        public async Task<RestResponse<PriceLayerTypes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            // Merging goes through Concat then ToDictionary, which throws ArgumentException if
            // queryParameters repeats the "maintenanceMode" key. A null queryParameters skips the
            // merge.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // Query output is appended straight after the slash of the collection path.
            string uri = $"ReferenceData/PriceLayerTypes/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<PriceLayerTypes>();
        }

        /// <summary>
        /// Has no flag or extra-parameter arguments, so the Summary URL carries no query string.
        /// </summary>
        public async Task<RestResponse<PriceLayerTypeSummaries>> GetSummaries()
        {

            string uri = $"ReferenceData/PriceLayerTypes/Summary";

            return await restClient.AtUrl(uri).Get<PriceLayerTypeSummaries>();
        }

        public async Task<RestResponse<PriceLayerType>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // For example, id 3 gives "ReferenceData/PriceLayerTypes/3" with the helper's result
            // appended directly, with no slash between them.
            string uri = $"ReferenceData/PriceLayerTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<PriceLayerType>();
        }

        public async Task<RestResponse<PriceLayerType>> Create(PriceLayerType data)
        {
            string uri = $"ReferenceData/PriceLayerTypes/";

            // Posts the new PriceLayerType to the collection path and reads the reply as the same
            // type.
            return await restClient.AtUrl(uri).Post<PriceLayerType, PriceLayerType>(data);
        }

        public async Task<RestResponse<PriceLayerType>> Update(int id, PriceLayerType data)
        {
            string uri = $"ReferenceData/PriceLayerTypes/{id}";

            // Uses the path id as given; data is sent unchanged, with no comparison against id.
            return await restClient.AtUrl(uri).Put<PriceLayerType, PriceLayerType>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/PriceLayerTypes/{id}";

            // Sends no body; success or failure is carried in the RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
        }

    }

    /// <summary>
    /// Only describes requests for later execution. The client is used here solely through
    /// GetBaseUrl, to make each URI absolute.
    /// </summary>
    public class PriceLayerTypesFacadeBatch
    {
        private IRestClient restClient;

        public PriceLayerTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Each builder sets Id to 0 and ContinueOnError to false, and callers may overwrite
            // both on the returned Request. ReturnTypeString is a literal full name of the type
            // the async GetAll returns, so it must be edited by hand if that type is renamed.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.PriceLayerTypes" };
            request.Content = null;

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The base URL and the relative path are concatenated as strings, so any separator has
            // to come from GetBaseUrl.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PriceLayerTypes/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.PriceLayerTypeSummaries" };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PriceLayerTypes/Summary";
            return request;
        }

        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Names the single PriceLayerType as the expected result, unlike GetAll, which names
            // the collection type.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.PriceLayerType" };
            request.Content = null;

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            // Throws ArgumentException on a duplicate "maintenanceMode" key, the same way GetAll
            // does.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PriceLayerTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        public Request Create(PriceLayerType data, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.PriceLayerType" };
            // The POST and PUT builders put data into Content; the GET and DELETE builders leave
            // Content null.
            request.Content = data;
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PriceLayerTypes/";
            return request;
        }

        public Request Update(int id, PriceLayerType data, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.PriceLayerType" };
            request.Content = data;
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PriceLayerTypes/{id}";
            return request;
        }

        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // NoResponse is named as the return type, matching the async Delete.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PriceLayerTypes/{id}";
            return request;
        }
    }
}
