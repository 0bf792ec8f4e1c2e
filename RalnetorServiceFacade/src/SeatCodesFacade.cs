/*
 * Sends the ReferenceData/SeatCodes REST calls for the list, summaries, a single item, create,
 * update and delete, through the injected IRestClient. Each method awaits one call and returns its
 * RestResponse. GetAll and Get add a maintenanceMode query parameter, false by default, plus any
 * extra caller parameters, through QueryStringHelper. The remaining methods use fixed paths, with
 * the id where needed. The client reference is the only state, and no call depends on another.
 */
using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade {
    public class SeatCodesFacade {
        /// <summary>
        /// Assigned once in the constructor and used for every call.
        /// </summary>
        private IRestClient restClient;
        public SeatCodesFacade(IRestClient restClient) {
            this.restClient = restClient;
        }
        public async Task<RestResponse<SeatCodes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) {
            var parameters = new Dictionary<string, object>() {
                { "maintenanceMode", maintenanceMode }
            };
            // ToDictionary throws ArgumentException when queryParameters also contains
            // "maintenanceMode", so callers cannot override that value here.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The query string follows the trailing slash of the collection URI.
            var uri = "ReferenceData/SeatCodes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient
                .AtUrl(uri)
                .Get<SeatCodes>();
        }
        public async Task<RestResponse<SeatCodeSummaries>> GetSummaries() {
            // The summary endpoint is fetched with no query parameters.
            var uri = "ReferenceData/SeatCodes/Summary";
            return await restClient
                .AtUrl(uri)
                .Get<SeatCodeSummaries>();
        }
        public async Task<RestResponse<SeatCode>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) {
            var parameters = new Dictionary<string, object>() {
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // For example, Get(4) builds "ReferenceData/SeatCodes/4" and appends whatever
            // BuildQueryStrings returns for maintenanceMode=false, with no separator after the id.
            var uri = string.Format("ReferenceData/SeatCodes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient
                .AtUrl(uri)
                .Get<SeatCode>();
        }
        public async Task<RestResponse<SeatCode>> Create(SeatCode data) {
            var uri = "ReferenceData/SeatCodes/";
            return await restClient
                .AtUrl(uri)
                .Post<SeatCode, SeatCode>(data);
        }
        public async Task<RestResponse<SeatCode>> Update(int id, SeatCode data) {
            var uri = string.Format("ReferenceData/SeatCodes/{0}", id);
            return await restClient
                .AtUrl(uri)
                .Put<SeatCode, SeatCode>(data);
        }
        public async Task<RestResponse<NoResponse>> Delete(int id) {
            var uri = string.Format("ReferenceData/SeatCodes/{0}", id);
            return await restClient
                .AtUrl(uri)
                .Delete();
        }
    }
}
