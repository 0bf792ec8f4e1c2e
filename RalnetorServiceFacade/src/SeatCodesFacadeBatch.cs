/*
 * Builds Request descriptions for the ReferenceData/SeatCodes endpoints without sending them. Each
 * builder sets Id to 0 and ContinueOnError to false, and passes DependsOnRequests through. It
 * stores the expected contract type's full name in ReturnTypeString, and puts data in Content only
 * for POST and PUT. URIs are absolute, formed from restClient.GetBaseUrl() plus the same paths and
 * query parameters that SeatCodesFacade uses.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade {
    public class SeatCodesFacadeBatch {
        /// <summary>
        /// Read only through GetBaseUrl; this class makes no network calls.
        /// </summary>
        private IRestClient restClient;
        public SeatCodesFacadeBatch(IRestClient restClient) {
            this.restClient = restClient;
        }
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) {
            var request = new Request();
            request.Content = null;
            // Passed through unchanged; null, the default, is stored as null.
            request.DependsOnRequests = dependsOnRequests;
            // Every builder in this class uses 0 here.
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            // This string is not tied to the SeatCodes type by the compiler, so it must be changed
            // by hand if that type is renamed.
            request.ReturnTypeString = "Ralnetor.Service.Contract.SeatCodes";
            var q = new Dictionary<string, object>() {
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) {
                // The merge throws ArgumentException if queryParameters repeats "maintenanceMode",
                // because ToDictionary needs unique keys.
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // The base URL is prefixed with no separator added. With defaults, the result is base
            // + "ReferenceData/SeatCodes/" + the query string for maintenanceMode=false.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SeatCodes/" + QueryStringHelper.BuildQueryStrings(q);
            return request;
        }
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null) {
            var request = new Request();
            request.Content = null;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.SeatCodeSummaries";
            // No query string is added for summaries, matching SeatCodesFacade.GetSummaries.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SeatCodes/Summary";
            return request;
        }
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) {
            var request = new Request();
            request.Content = null;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.SeatCode";
            var q = new Dictionary<string, object>() {
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // For example, Get(9) yields base + "ReferenceData/SeatCodes/9" with the query string
            // directly after the id.
            request.Uri = string.Format("{0}ReferenceData/SeatCodes/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(q));
            return request;
        }
        public Request Create(SeatCode data, DependsOnRequests dependsOnRequests = null) {
            var request = new Request();
            // The SeatCode argument is placed in Content as is; a null data is not rejected.
            request.Content = data;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "POST";
            request.ReturnTypeString = "Ralnetor.Service.Contract.SeatCode";
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SeatCodes/";
            return request;
        }
        public Request Update(int id, SeatCode data, DependsOnRequests dependsOnRequests = null) {
            var request = new Request();
            request.Content = data;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            // PUT goes to the item path with the id, while Create's POST goes to the collection
            // path with a trailing slash.
            request.HttpMethod = "PUT";
            request.ReturnTypeString = "Ralnetor.Service.Contract.SeatCode";
            request.Uri = string.Format("{0}ReferenceData/SeatCodes/{1}", restClient.GetBaseUrl(), id);
            return request;
        }
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null) {
            var request = new Request();
            request.Content = null;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "DELETE";
            // DELETE is given NoResponse as its return type, as in SeatCodesFacade.Delete.
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = string.Format("{0}ReferenceData/SeatCodes/{1}", restClient.GetBaseUrl(), id);
            return request;
        }
    }
}
