/*
 * Wraps the receipt-settings endpoints under ReferenceData/ReceiptSettings in two forms.
 * ReceiptSettingsFacade sends each call at once through the injected IRestClient, using paths
 * relative to that client, and returns the awaited RestResponse. ReceiptSettingsFacadeBatch sends
 * nothing: it builds Request objects holding an absolute URI from GetBaseUrl(), the HTTP verb, any
 * body, and the expected result type named as a string. These requests can be collected and
 * ordered through DependsOnRequests. Both classes build the same paths and the same filter and
 * maintenanceMode query defaults, so a change to one endpoint usually needs the same change in
 * both.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class ReceiptSettingsFacade {
        /// <summary>
        /// Set once by the constructor; no shown method reassigns it, and every call in this class
        /// goes through it.
        /// </summary>
        private IRestClient restClient;

        public ReceiptSettingsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// filter defaults to "readwrite" and maintenanceMode to false, and both keys are always
        /// put into the query, even when the caller leaves them at their defaults.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReceiptSettings>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>{
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };
            // Caller parameters are appended after the two fixed keys. ToDictionary rejects
            // duplicate keys, so passing "filter" or "maintenanceMode" again in queryParameters
            // throws an ArgumentException rather than overriding the default.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e=>e.Key,e=>e.Value);

            // The collection path keeps its trailing slash, and the query string from
            // QueryStringHelper is appended directly after it.
            var uri = "ReferenceData/ReceiptSettings/" + QueryStringHelper.BuildQueryStrings(parameters);


            return await restClient.AtUrl(uri)
                                   .Get<Ralnetor.Service.Contract.ReceiptSettings>();
        }

        /// <summary>
        /// Summary reads accept no filter, flag or extra parameters, so the URI is a fixed path
        /// with no query string.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReceiptSettingSummaries>> GetSummaries()
        {
            var uri = "ReferenceData/ReceiptSettings/Summary";


            return await restClient.AtUrl(uri)
                                   .Get<Ralnetor.Service.Contract.ReceiptSettingSummaries>();
        }

        /// <summary>
        /// Follows the same query rules as GetAll, but the id goes into the path: id 42 gives
        /// "ReferenceData/ReceiptSettings/42" followed by the built query string.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReceiptSetting>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>{
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e=>e.Key,e=>e.Value);

            var uri = $"ReferenceData/ReceiptSettings/{id}" + QueryStringHelper.BuildQueryStrings(parameters);


            return await restClient.AtUrl(uri)
                                   .Get<Ralnetor.Service.Contract.ReceiptSetting>();
        }

        /// <summary>
        /// Posts data as the body to the collection path, trailing slash included, and reads a
        /// ReceiptSetting back.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReceiptSetting>> Create(Ralnetor.Service.Contract.ReceiptSetting data)
        {
            var uri = "ReferenceData/ReceiptSettings/";

            return await restClient.AtUrl(uri)
                                   .Post<Ralnetor.Service.Contract.ReceiptSetting, Ralnetor.Service.Contract.ReceiptSetting>(data);
        }

        /// <summary>
        /// The id appears only in the path, with no query string; data is the body, and a
        /// ReceiptSetting is expected back.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReceiptSetting>> Update(int id, Ralnetor.Service.Contract.ReceiptSetting data)
        {
            var uri = $"ReferenceData/ReceiptSettings/{id}";

            return await restClient.AtUrl(uri)
                                   .Put<Ralnetor.Service.Contract.ReceiptSetting, Ralnetor.Service.Contract.ReceiptSetting>(data);
        }

        /// <summary>
        /// Sends no body and adds no query string; the result is typed as NoResponse.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/ReceiptSettings/{id}";

            return await restClient.AtUrl(uri)
                                   .Delete();
        }

    }

    /// <summary>
    /// Each method returns a new Request and makes no network call itself.
    /// </summary>
    public class ReceiptSettingsFacadeBatch {
        private IRestClient restClient;

        public ReceiptSettingsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// In this class every Request gets Id 0 and ContinueOnError false, so any other value must
        /// be set on the returned object.
        /// </summary>
        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReceiptSettings"
            };
            // A GET request carries no body.
            req.Content = null;

            var q = new Dictionary<string, object> {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };


            // This is the same merge as the direct GetAll, so a repeated "filter" or
            // "maintenanceMode" key makes ToDictionary throw.
            if (queryParameters != null) {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // Unlike the direct facade, the URI is made absolute by placing GetBaseUrl() in front
            // of the path, with no separator added between them.
            req.Uri = restClient.GetBaseUrl() + "ReferenceData/ReceiptSettings/" +  QueryStringHelper.BuildQueryStrings(q);


            return req;
        }

        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReceiptSettingSummaries"
            };
            req.Content = null;



            req.Uri = restClient.GetBaseUrl() + "ReferenceData/ReceiptSettings/Summary";


            return req;
        }

        /// <summary>
        /// For id 7 the URI is the base URL, then "ReferenceData/ReceiptSettings/7", then the query
        /// string built from q.
        /// </summary>
        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReceiptSetting"
            };
            req.Content = null;

            var q = new Dictionary<string, object> {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };


            if (queryParameters != null) {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            req.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ReceiptSettings/{id}" +  QueryStringHelper.BuildQueryStrings(q);


            return req;
        }

        /// <summary>
        /// Content holds the setting to post, and ReturnTypeString names the type expected in this
        /// request's batch result.
        /// </summary>
        public Request Create(Ralnetor.Service.Contract.ReceiptSetting data, DependsOnRequests dependsOnRequests = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ReceiptSetting"
            };
            req.Content = data;


            req.Uri = restClient.GetBaseUrl() + "ReferenceData/ReceiptSettings/";


            return req;
        }

        /// <summary>
        /// The id goes into the path, the setting becomes Content, and no query string is added.
        /// </summary>
        public Request Update(int id, Ralnetor.Service.Contract.ReceiptSetting data, DependsOnRequests dependsOnRequests = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ReceiptSetting"
            };
            req.Content = data;


            req.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ReceiptSettings/{id}";


            return req;
        }

        /// <summary>
        /// The "Ralnetor.Service.Contract.NoResponse" return type matches the NoResponse result of
        /// the direct Delete.
        /// </summary>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            req.Content = null;


            req.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ReceiptSettings/{id}";


            return req;
        }

    }
}
