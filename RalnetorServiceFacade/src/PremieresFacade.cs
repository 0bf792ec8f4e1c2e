/*
 * Wraps the ReferenceData/Premieres REST endpoints in two forms. PremieresFacade sends each call
 * at once through the injected IRestClient and awaits a typed RestResponse. PremieresFacadeBatch
 * only builds Request objects, each holding an absolute URL, an HTTP verb, a body and the name of
 * the expected return type. Both classes keep only the client passed to their constructor, so
 * their methods can be called in any order. For each operation, the two classes produce the same
 * path and query dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class PremieresFacade
    {
        /// <summary>
        /// Set only in the constructor; every call goes through it via AtUrl with a relative path.
        /// </summary>
        private IRestClient restClient;

        public PremieresFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// maintenanceMode defaults to false rather than null, so the flag is always put into the
        /// query dictionary even when the caller passes nothing.
        /// </summary>
        public async Task<RestResponse<Premieres>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            // ToDictionary throws ArgumentException on a repeated key, so a queryParameters entry
            // named "maintenanceMode" fails the call before any request is sent; with null
            // queryParameters only the flag is used.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The collection path keeps its trailing slash, and the helper's output is appended
            // directly after it.
            string uri = $"ReferenceData/Premieres/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Premieres>();
        }

        /// <summary>
        /// Takes neither the flag nor extra parameters, so the summary URL never carries a query
        /// string.
        /// </summary>
        public async Task<RestResponse<PremiereSummaries>> GetSummaries()
        {

            string uri = $"ReferenceData/Premieres/Summary";

            return await restClient.AtUrl(uri).Get<PremiereSummaries>();
        }

        public async Task<RestResponse<Premiere>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id is followed by the query string with no separator. For example, id 42 gives
            // "ReferenceData/Premieres/42" followed by whatever BuildQueryStrings returns for the
            // merged dictionary.
            string uri = $"ReferenceData/Premieres/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Premiere>();
        }

        public async Task<RestResponse<Premiere>> Create(Premiere data)
        {
            string uri = $"ReferenceData/Premieres/";

            // Posts to the collection path, and the response body is read back as a Premiere, the
            // same type that was sent.
            return await restClient.AtUrl(uri).Post<Premiere, Premiere>(data);
        }

        public async Task<RestResponse<Premiere>> Update(int id, Premiere data)
        {
            string uri = $"ReferenceData/Premieres/{id}";

            // The id in the path and any id inside data are not compared here.
            return await restClient.AtUrl(uri).Put<Premiere, Premiere>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/Premieres/{id}";

            // Sends no body and yields RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
        }

    }

    /// <summary>
    /// Nothing is sent from this class; the client is used only through GetBaseUrl, to turn each
    /// relative path into a full URL.
    /// </summary>
    public class PremieresFacadeBatch
    {
        private IRestClient restClient;

        public PremieresFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Every builder sets Id to 0 and ContinueOnError to false, and the caller can change
            // both on the returned Request. ReturnTypeString is a literal full type name matching
            // what the async GetAll deserializes, so renaming a contract type does not update it.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.Premieres" };
            request.Content = null;

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Plain string concatenation: the relative path has no leading slash, so the result
            // depends on how the base URL ends.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Premieres/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.PremiereSummaries" };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Premieres/Summary";
            return request;
        }

        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.Premiere" };
            request.Content = null;

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Uses the same parameter merge and the same duplicate-key failure as GetAll.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Premieres/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        public Request Create(Premiere data, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.Premiere" };
            // Only the POST and PUT builders carry data as Content; the GET and DELETE builders
            // set Content to null.
            request.Content = data;
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Premieres/";
            return request;
        }

        public Request Update(int id, Premiere data, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.Premiere" };
            request.Content = data;
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Premieres/{id}";
            return request;
        }

        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // Names NoResponse as the return type, mirroring the async Delete.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Premieres/{id}";
            return request;
        }
    }
}
