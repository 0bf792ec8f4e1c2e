/*
 * Exposes the Reporting/QueryElements REST routes in two forms that share the same relative paths.
 * QueryElementsFacade sends each call at once through IRestClient and awaits a RestResponse typed
 * to the contract that comes back. QueryElementsFacadeBatch sends nothing itself. It fills a
 * Contract.Request with the HTTP verb, an absolute URI built from restClient.GetBaseUrl(), the
 * body and the fully qualified name of the expected return type. The path strings are written out
 * in both classes, so a route change has to be made twice to keep them matching.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class QueryElementsFacade
    {
        /// <summary>
        /// Set once by the constructor and used by every method. Nothing checks it for null, so a
        /// null client fails at the first call.
        /// </summary>
        private IRestClient restClient;

        public QueryElementsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all query elements
        /// </summary>
        public async Task<RestResponse<Contract.QueryElements>> GetAll(string groupIds = "", string activeOnly = "false")
        {
            // activeOnly is a string, not a bool, so the default "false" or any caller text goes
            // into the dictionary unchanged. How an empty groupIds appears in the URL is left to
            // QueryStringHelper.BuildQueryStrings.
            var parameters = new Dictionary<string, object>
            {
                { "groupIds", groupIds },
                { "activeOnly", activeOnly }
            };
            // The query text is appended straight after the trailing slash, so the request targets
            // the collection route itself.
            var uri = $"Reporting/QueryElements/{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Contract.QueryElements>();
        }

        /// <summary>
        /// Get query element summaries
        /// </summary>
        public async Task<RestResponse<Contract.QueryElementSummaries>> GetSummaries(string groupIds = "", string activeOnly = "false")
        {
            var parameters = new Dictionary<string, object>
            {
                { "groupIds", groupIds },
                { "activeOnly", activeOnly }
            };
            // Unlike GetAll, no slash comes before the query text: it is appended directly after
            // Summary, so the same two filters go to the Summary sub-route.
            var uri = $"Reporting/QueryElements/Summary{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Contract.QueryElementSummaries>();
        }

        /// <summary>
        /// Get a single query element
        /// </summary>
        public async Task<RestResponse<Contract.QueryElement>> Get(int id)
        {
            // id is an int, so the segment is a plain decimal number; for example, 42 gives
            // Reporting/QueryElements/42. Update and Delete use the same path.
            var uri = $"Reporting/QueryElements/{id}";
            return await restClient.AtUrl(uri).Get<Contract.QueryElement>();
        }

        /// <summary>
        /// Create a query element
        /// </summary>
        public async Task<RestResponse<Contract.QueryElement>> Create(Contract.QueryElement queryElement)
        {
            // Create posts to the collection route with no id, and the response is read back as a
            // QueryElement too.
            var uri = $"Reporting/QueryElements/";
            return await restClient.AtUrl(uri).Post<Contract.QueryElement, Contract.QueryElement>(queryElement);
        }

        /// <summary>
        /// Update a query element
        /// </summary>
        public async Task<RestResponse<Contract.QueryElement>> Update(int id, Contract.QueryElement queryElement)
        {
            // The id travels only in the URL. The body is sent as given, and nothing here compares
            // it with any id the element itself carries.
            var uri = $"Reporting/QueryElements/{id}";
            return await restClient.AtUrl(uri).Put<Contract.QueryElement, Contract.QueryElement>(queryElement);
        }

        /// <summary>
        /// Delete a query element
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            // Delete sends no body and types its result as NoResponse.
            var uri = $"Reporting/QueryElements/{id}";
            return await restClient.AtUrl(uri).Delete();
        }
    }

    /// <summary>
    /// Builds unsent request descriptors that mirror QueryElementsFacade method for method. The
    /// client is only asked for its base URL.
    /// </summary>
    public class QueryElementsFacadeBatch
    {
        private IRestClient restClient;

        public QueryElementsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all query elements
        /// </summary>
        public Contract.Request GetAll(string groupIds = "", string activeOnly = "false", Contract.DependsOnRequests dependsOnRequests = null)
        {
            // Every descriptor starts with Id 0 and ContinueOnError false, and dependsOnRequests
            // is stored untouched, null by default. ReturnTypeString names the contract the
            // matching direct method reads.
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.QueryElements"
            };
            // Reads carry no body, so Content is null.
            ret.Content = null;
            var parameters = new Dictionary<string, object>
            {
                { "groupIds", groupIds },
                { "activeOnly", activeOnly }
            };
            // The absolute URI is the base URL joined by plain concatenation to the direct
            // facade's relative path. Since that path has no leading slash, any separator has to
            // come from GetBaseUrl.
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/QueryElements/{QueryStringHelper.BuildQueryStrings(parameters)}";
            return ret;
        }

        /// <summary>
        /// Get query element summaries
        /// </summary>
        public Contract.Request GetSummaries(string groupIds = "", string activeOnly = "false", Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.QueryElementSummaries"
            };
            ret.Content = null;
            var parameters = new Dictionary<string, object>
            {
                { "groupIds", groupIds },
                { "activeOnly", activeOnly }
            };
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/QueryElements/Summary{QueryStringHelper.BuildQueryStrings(parameters)}";
            return ret;
        }

        /// <summary>
        /// Get a single query element
        /// </summary>
        public Contract.Request Get(int id, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.QueryElement"
            };
            ret.Content = null;
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/QueryElements/{id}";
            return ret;
        }

        /// <summary>
        /// Create a query element
        /// </summary>
        public Contract.Request Create(Contract.QueryElement queryElement, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.QueryElement"
            };
            // For writes, the element object itself becomes Content, and no serialization happens
            // here.
            ret.Content = queryElement;
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/QueryElements/";
            return ret;
        }

        /// <summary>
        /// Update a query element
        /// </summary>
        public Contract.Request Update(int id, Contract.QueryElement queryElement, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.QueryElement"
            };
            ret.Content = queryElement;
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/QueryElements/{id}";
            return ret;
        }

        /// <summary>
        /// Delete a query element
        /// </summary>
        public Contract.Request Delete(int id, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            // Content stays null for DELETE, and ReturnTypeString names Contract.NoResponse.
            ret.Content = null;
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/QueryElements/{id}";
            return ret;
        }
    }
}
