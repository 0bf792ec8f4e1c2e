/*
 * Builds Request objects for the ReferenceData/SeasonTypes endpoints and returns them without
 * sending anything. Every method fills the same fields. Content carries the body for POST and PUT
 * and is null otherwise. DependsOnRequests is passed through unchanged, Id is always 0, and
 * ContinueOnError is always false. ReturnTypeString names, as a string, the contract type the
 * response should be read as. Each URI is absolute: restClient.GetBaseUrl() followed by the same
 * paths and query parameters that SeasonTypesFacade uses.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade {
    public class SeasonTypesFacadeBatch {
        /// <summary>
        /// Only GetBaseUrl is called on this client; this class never sends a request itself.
        /// </summary>
        private IRestClient restClient;
        public SeasonTypesFacadeBatch(IRestClient restClient) {
            this.restClient = restClient;
        }
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) {
            var request = new Request();
            request.Content = null;
            // The caller's dependency list is stored as given, including null, which is the
            // default.
            request.DependsOnRequests = dependsOnRequests;
            // Every builder here sets Id to 0; nothing in this class gives requests different ids.
            request.Id = 0;
            // False on every request built here, for reads and writes alike.
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            // This is a plain literal, so renaming or moving the SeasonTypes contract type does
            // not update it. It must be edited by hand to keep matching.
            request.ReturnTypeString = "Ralnetor.Service.Contract.SeasonTypes";
            var q = new Dictionary<string, object>() {
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) {
                // The merge throws ArgumentException if queryParameters repeats the
                // "maintenanceMode" key, because ToDictionary needs unique keys.
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // GetBaseUrl() is joined with no separator, so the base must end where
            // "ReferenceData/..." can follow directly. With defaults, the result is base +
            // "ReferenceData/SeasonTypes/" + the query string for maintenanceMode=false.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SeasonTypes/" + QueryStringHelper.BuildQueryStrings(q);
            return request;
        }
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null) {
            var request = new Request();
            request.Content = null;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.SeasonTypeSummaries";
            // No query parameters are added here, not even maintenanceMode, which matches
            // SeasonTypesFacade.GetSummaries.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SeasonTypes/Summary";
            return request;
        }
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) {
            var request = new Request();
            request.Content = null;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.SeasonType";
            var q = new Dictionary<string, object>() {
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // For example, Get(3) yields base + "ReferenceData/SeasonTypes/3" + query string, with
            // the query string directly after the id.
            request.Uri = string.Format("{0}ReferenceData/SeasonTypes/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(q));
            return request;
        }
        public Request Create(SeasonType data, DependsOnRequests dependsOnRequests = null) {
            var request = new Request();
            // The given SeasonType becomes the request body; Create does no check on it, so a null
            // data gives a POST with null Content.
            request.Content = data;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "POST";
            request.ReturnTypeString = "Ralnetor.Service.Contract.SeasonType";
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/SeasonTypes/";
            return request;
        }
        public Request Update(int id, SeasonType data, DependsOnRequests dependsOnRequests = null) {
            var request = new Request();
            request.Content = data;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            // PUT goes to the item path with the id, while POST in Create goes to the collection
            // path with a trailing slash.
            request.HttpMethod = "PUT";
            request.ReturnTypeString = "Ralnetor.Service.Contract.SeasonType";
            request.Uri = string.Format("{0}ReferenceData/SeasonTypes/{1}", restClient.GetBaseUrl(), id);
            return request;
        }
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null) {
            var request = new Request();
            request.Content = null;
            request.DependsOnRequests = dependsOnRequests;
            request.Id = 0;
            request.ContinueOnError = false;
            request.HttpMethod = "DELETE";
            // A DELETE still gets a return type, NoResponse, the same type
            // SeasonTypesFacade.Delete yields.
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = string.Format("{0}ReferenceData/SeasonTypes/{1}", restClient.GetBaseUrl(), id);
            return request;
        }
    }
}
