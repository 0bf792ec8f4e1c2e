/*
 * Builds unsent Request objects for the ReferenceData/Seasons endpoints: get all, summaries, get
 * by id, create, update and delete. Each builder fills the same Request fields. Id is 0,
 * ContinueOnError is false, DependsOnRequests is passed through, and ReturnTypeString holds the
 * full name of the expected contract type. Content is set only for POST and PUT. The absolute URI
 * is restClient.GetBaseUrl() plus the Seasons path. GetAll and Get also send a filter parameter,
 * "readwrite" by default, and a maintenanceMode parameter, false by default. Any extra caller
 * parameters are merged in before QueryStringHelper builds the query string.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade {
    public class SeasonsFacadeBatch {
        /// <summary>
        /// Used only for GetBaseUrl, which every builder calls once to make its absolute URI.
        /// </summary>
        private IRestClient restClient;
        public SeasonsFacadeBatch(IRestClient restClient) {
            this.restClient = restClient;
        }
        /// <summary>
        /// Unlike the SeasonTypes and SeatCodes builders, Seasons reads take a filter string ahead
        /// of maintenanceMode. Positional callers must therefore pass filter first.
        /// </summary>
        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) {
            var request = new Request();
            request.Content = null;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            // The literal must be kept in step with the Seasons contract type by hand; the
            // compiler does not check it.
            request.ReturnTypeString = "Ralnetor.Service.Contract.Seasons";
            var q = new Dictionary<string, object>() {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }

            };
            if (queryParameters != null) {
                // The merge throws ArgumentException if queryParameters repeats either "filter" or
                // "maintenanceMode", since ToDictionary rejects duplicate keys. A caller cannot
                // override those two values through this dictionary.
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // The base URL is joined to the path with no separator added. The query string carries
            // filter=readwrite and maintenanceMode=false unless the caller changes them.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/Seasons/" + QueryStringHelper.BuildQueryStrings(q);
            return request;
        }
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null) {
            var request = new Request();
            request.Content = null;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.SeasonSummaries";
            // The summary URI has neither filter nor maintenanceMode, and there is no
            // queryParameters argument to add any.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/Seasons/Summary";
            return request;
        }
        /// <summary>
        /// The id comes first, then filter, maintenanceMode, dependsOnRequests and queryParameters,
        /// in the same order as GetAll with the id prepended.
        /// </summary>
        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) {
            var request = new Request();
            request.Content = null;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.Season";
            var q = new Dictionary<string, object>() {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }

            };
            if (queryParameters != null) {
                // The same duplicate-key rule holds here: a repeated "filter" or "maintenanceMode"
                // makes ToDictionary throw.
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // For example, Get(12, "read") yields base + "ReferenceData/Seasons/12" + the query
            // string built from filter=read and maintenanceMode=false.
            request.Uri = string.Format("{0}ReferenceData/Seasons/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(q));
            return request;
        }
        public Request Create(Season data, DependsOnRequests dependsOnRequests = null) {
            var request = new Request();
            // The Season object becomes the POST body; a null data is not rejected here.
            request.Content = data;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "POST";
            request.ReturnTypeString = "Ralnetor.Service.Contract.Season";
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/Seasons/";
            return request;
        }
        public Request Update(int id, Season data, DependsOnRequests dependsOnRequests = null) {
            var request = new Request();
            request.Content = data;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "PUT";
            // The PUT sends the whole Season to the item path; the id lives only in the URI and is
            // not taken from data.
            request.ReturnTypeString = "Ralnetor.Service.Contract.Season";
            request.Uri = string.Format("{0}ReferenceData/Seasons/{1}", restClient.GetBaseUrl(), id);
            return request;
        }
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null) {
            var request = new Request();
            request.Content = null;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "DELETE";
            // A DELETE is tagged with NoResponse as its return type, since no body comes back.
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = string.Format("{0}ReferenceData/Seasons/{1}", restClient.GetBaseUrl(), id);
            return request;
        }
    }
}
