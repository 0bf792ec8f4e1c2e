/*
 * Wraps the ReferenceData/SeasonTypes REST endpoints in async methods. Each method builds a
 * relative URI and sends one request through the injected IRestClient, returning its RestResponse.
 * GetAll and Get always send a maintenanceMode query parameter, merged with any parameters the
 * caller supplies before QueryStringHelper turns them into the query string. GetSummaries, Create,
 * Update and Delete send no query string. The class keeps no state besides the client, so its
 * methods can be called in any order.
 */
using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade {
    public class SeasonTypesFacade {
        /// <summary>
        /// Set once by the constructor and shared by every request this class sends.
        /// </summary>
        private IRestClient restClient;
        public SeasonTypesFacade(IRestClient restClient) {
            this.restClient = restClient;
        }
        /// <summary>
        /// The parameter is a nullable bool defaulting to false, so a caller who passes nothing
        /// still sends maintenanceMode=false.
        /// </summary>
        public async Task<RestResponse<SeasonTypes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) {
            var parameters = new Dictionary<string, object>() {
                { "maintenanceMode", maintenanceMode }
            };
            // Concat puts the maintenanceMode entry ahead of the caller's entries. ToDictionary
            // throws ArgumentException if queryParameters also holds a "maintenanceMode" key,
            // because dictionary keys must be unique.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The query string follows the trailing slash of the collection path directly.
            var uri = "ReferenceData/SeasonTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient
                .AtUrl(uri)
                .Get<SeasonTypes>();
        }
        public async Task<RestResponse<SeasonTypeSummaries>> GetSummaries() {
            var uri = "ReferenceData/SeasonTypes/Summary";
            return await restClient
                .AtUrl(uri)
                .Get<SeasonTypeSummaries>();
        }
        public async Task<RestResponse<SeasonType>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) {
            var parameters = new Dictionary<string, object>() {
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The id sits right after the slash, and the query string right after the id. For
            // example, Get(7) with defaults builds "ReferenceData/SeasonTypes/7" followed by
            // whatever BuildQueryStrings returns for maintenanceMode=false.
            var uri = string.Format("ReferenceData/SeasonTypes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient
                .AtUrl(uri)
                .Get<SeasonType>();
        }
        public async Task<RestResponse<SeasonType>> Create(SeasonType data) {
            var uri = "ReferenceData/SeasonTypes/";
            return await restClient
                .AtUrl(uri)
                .Post<SeasonType, SeasonType>(data);
        }
        public async Task<RestResponse<SeasonType>> Update(int id, SeasonType data) {
            var uri = string.Format("ReferenceData/SeasonTypes/{0}", id);
            return await restClient
                .AtUrl(uri)
                .Put<SeasonType, SeasonType>(data);
        }
        public async Task<RestResponse<NoResponse>> Delete(int id) {
            var uri = string.Format("ReferenceData/SeasonTypes/{0}", id);
            return await restClient
                .AtUrl(uri)
                .Delete();
        }
    }
}
